/*
 * Runs the Script_SYS02_03_Shoot graph as a component. Each Unity callback, from Awake to
 * OnDestroy, is forwarded unchanged to the instance held in ExposedVariables.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_SYS02_03_Shoot")]
public class Script_SYS02_03_Shoot_Component : uScriptCode
{
   public Script_SYS02_03_Shoot ExposedVariables = new Script_SYS02_03_Shoot();


#region Properties

   /// <summary>
   /// Enable reads and writes the graph's own Enable array, so assigning it replaces the array
   /// reference on the graph rather than storing one here.
   /// </summary>
   public GameObject[] Enable { get { return ExposedVariables.Enable; } set { ExposedVariables.Enable = value; } }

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
      // Per-frame work happens inside the graph; this Update only passes the call through.
      ExposedVariables.Update();
    }
    
    
    void OnDestroy()
    {
      ExposedVariables.OnDestroy();
    }
}
