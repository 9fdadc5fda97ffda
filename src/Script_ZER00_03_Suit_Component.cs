/*
 * Connects the Script_ZER00_03_Suit graph to its GameObject. Unity invokes the callbacks here, and
 * each one calls the method of the same name on ExposedVariables. The Enable and TurnOnSuitA
 * properties read and write the graph's arrays of those names.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_ZER00_03_Suit")]
public class Script_ZER00_03_Suit_Component : uScriptCode
{
   /// <summary>
   /// The graph instance is created along with the component, so it exists before Awake runs.
   /// </summary>
   public Script_ZER00_03_Suit ExposedVariables = new Script_ZER00_03_Suit();


#region Properties

   public GameObject[] Enable { get { return ExposedVariables.Enable; } set { ExposedVariables.Enable = value; } }
   public GameObject[] TurnOnSuitA { get { return ExposedVariables.TurnOnSuitA; } set { ExposedVariables.TurnOnSuitA = value; } }

#endregion

   

   // Unity Methods -------------------------------------------------------
    // Use this for initialization
    void Awake() 
    {
       this.useGUILayout = false;
       
       ExposedVariables.Awake();
       ExposedVariables.SetParent(gameObject);
       if ( uScript_MasterComponent.Version != "1.CMR" )
       {
          uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
          // The graph reference is cleared, and Debug.Break pauses the editor so the version error
          // can be seen.
          ExposedVariables = null;
          Debug.Break();
       }
    }
    
    // Use this for initialization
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
    
    
    // Update is called once per frame
    void Update() 
    {
      ExposedVariables.Update();
    }
    
    
    void OnDestroy()
    {
      ExposedVariables.OnDestroy();
    }
}
