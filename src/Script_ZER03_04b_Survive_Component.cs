/*
 * Hosts the Script_ZER03_04b_Survive graph on a GameObject. Each Unity callback is handed on to
 * the graph instance in ExposedVariables, which holds the state rather than this component. The
 * three properties pass through to the graph's arrays TurnOFfElevatorBlock, TurnOffField and
 * TurnOnThirdZombiesDoor.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_ZER03_04b_Survive")]
public class Script_ZER03_04b_Survive_Component : uScriptCode
{
   public Script_ZER03_04b_Survive ExposedVariables = new Script_ZER03_04b_Survive();


#region Properties

   /// <summary>
   /// The property keeps the graph's spelling TurnOFfElevatorBlock, so code that uses it must match
   /// that casing.
   /// </summary>
   public GameObject[] TurnOFfElevatorBlock { get { return ExposedVariables.TurnOFfElevatorBlock; } set { ExposedVariables.TurnOFfElevatorBlock = value; } }
   public GameObject[] TurnOffField { get { return ExposedVariables.TurnOffField; } set { ExposedVariables.TurnOffField = value; } }
   public GameObject[] TurnOnThirdZombiesDoor { get { return ExposedVariables.TurnOnThirdZombiesDoor; } set { ExposedVariables.TurnOnThirdZombiesDoor = value; } }

#endregion

   

   // Unity Methods -------------------------------------------------------
    // Use this for initialization
    void Awake() 
    {
       // Setting useGUILayout to false skips Unity's GUI layout pass for this behaviour.
       this.useGUILayout = false;
       
       ExposedVariables.Awake();
       ExposedVariables.SetParent(gameObject);
       if ( uScript_MasterComponent.Version != "1.CMR" )
       {
          uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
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
      // OnDisable reaches the graph whenever this component or its GameObject is deactivated.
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
