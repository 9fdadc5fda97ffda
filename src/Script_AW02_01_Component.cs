/*
 * Hosts the uScript graph Script_AW02_01 and forwards Unity's lifecycle messages to the graph in
 * ExposedVariables, one call for each message. The properties expose the graph's start trigger and
 * its object arrays so they can be set through the component.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW02_01")]
public class Script_AW02_01_Component : uScriptCode
{
   public Script_AW02_01 ExposedVariables = new Script_AW02_01();


#region Properties

   public GameObject Trigger_Start { get { return ExposedVariables.Trigger_Start; } set { ExposedVariables.Trigger_Start = value; } }
   public GameObject[] Disable { get { return ExposedVariables.Disable; } set { ExposedVariables.Disable = value; } }
   public GameObject[] Enable { get { return ExposedVariables.Enable; } set { ExposedVariables.Enable = value; } }
   public GameObject[] Turn_Off { get { return ExposedVariables.Turn_Off; } set { ExposedVariables.Turn_Off = value; } }

#endregion

   

   // Unity Methods -------------------------------------------------------
    // Use this for initialization
    void Awake() 
    {
       // Turns off Unity's GUI layout pass for this behaviour.
       this.useGUILayout = false;
       
       ExposedVariables.Awake();
       // The graph runs its own Awake first and is then given this component's game object as its
       // parent.
       ExposedVariables.SetParent(gameObject);
       // A runtime version other than the expected one stops the graph: the mismatch is logged,
       // ExposedVariables is set to null and play is paused.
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
