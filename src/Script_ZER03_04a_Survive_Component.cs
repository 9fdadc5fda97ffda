/*
 * Unity component that owns one Script_ZER03_04a_Survive instance and forwards its lifecycle calls
 * to it. It exposes the three target arrays as properties that read and write that instance's
 * fields.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_ZER03_04a_Survive")]
public class Script_ZER03_04a_Survive_Component : uScriptCode
{
   /// <summary>
   /// Edits made through the properties below change this instance's arrays, which the relays copy
   /// at each event.
   /// </summary>
   public Script_ZER03_04a_Survive ExposedVariables = new Script_ZER03_04a_Survive();
      public GameObject[] TurnOffField{
      get{
         return ExposedVariables.TurnOffField;
      }
      set{
         ExposedVariables.TurnOffField = value;
      }
   }
   
      public GameObject[] TurnOnSecondZombiesDoor{
      get{
         return ExposedVariables.TurnOnSecondZombiesDoor;
      }
      set{
         ExposedVariables.TurnOnSecondZombiesDoor = value;
      }
   }
   
      public GameObject[] TurnOnThirdZombies{
      get{
         return ExposedVariables.TurnOnThirdZombies;
      }
      set{
         ExposedVariables.TurnOnThirdZombies = value;
      }
   }
   
   void Awake()
   {
      useGUILayout = false;
      ExposedVariables.Awake();
      // Passing gameObject makes this component's own object the host that Start later binds to
      // the battle events.
      ExposedVariables.SetParent(gameObject);
      // On a runtime version mismatch, it logs an error, drops the logic instance and pauses the
      // editor through Debug.Break.
      if("1.CMR" != uScript_MasterComponent.Version)
      {
         uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
         ExposedVariables = null;
         Debug.Break();
      }
   }
   void Start()
   {
      ExposedVariables.Start();
   }
   
   void OnEnable()
   {
      ExposedVariables.OnEnable();
   }
   
   void OnDisable()
   {
      ExposedVariables.OnDisable();
   }
   
   void Update()
   {
      ExposedVariables.Update();
   }
   
   void OnDestroy()
   {
      ExposedVariables.OnDestroy();
   }
}
