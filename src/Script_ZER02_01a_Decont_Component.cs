/*
 * Runs the Script_ZER02_01a_Decont graph from a component, forwarding every Unity lifecycle call
 * to the graph instance in ExposedVariables. EnableDoor and TurnOnField pass straight through to
 * the graph's arrays, so setting them from code changes what the graph works on.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_ZER02_01a_Decont")]
public class Script_ZER02_01a_Decont_Component : uScriptCode
{
   public Script_ZER02_01a_Decont ExposedVariables = new Script_ZER02_01a_Decont();


#region Properties

   public GameObject[] EnableDoor { get { return ExposedVariables.EnableDoor; } set { ExposedVariables.EnableDoor = value; } }
   public GameObject[] TurnOnField { get { return ExposedVariables.TurnOnField; } set { ExposedVariables.TurnOnField = value; } }

#endregion

   

   // Unity Methods -------------------------------------------------------
    // Use this for initialization
    void Awake() 
    {
       this.useGUILayout = false;
       
       // The order here is the graph's Awake, then SetParent with this GameObject, then the
       // version check.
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
      ExposedVariables.OnDisable();
    }
    
    
    // Update is called once per frame
    void Update() 
    {
      ExposedVariables.Update();
    }
    
    
    void OnDestroy()
    {
      // The graph gets OnDestroy when this component or its GameObject is destroyed.
      ExposedVariables.OnDestroy();
    }
}
