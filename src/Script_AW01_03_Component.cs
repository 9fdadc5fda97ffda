/*
 * Hosts the uScript graph Script_AW01_03 on a game object. Each Unity message it gets (Awake,
 * Start, OnEnable, OnDisable, Update and OnDestroy) is passed on to the graph held in
 * ExposedVariables. The four properties read and write the graph's object arrays, so the component
 * keeps no state of its own.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW01_03")]
public class Script_AW01_03_Component : uScriptCode
{
   public Script_AW01_03 ExposedVariables = new Script_AW01_03();


#region Properties

   public GameObject[] Enable { get { return ExposedVariables.Enable; } set { ExposedVariables.Enable = value; } }
   public GameObject[] Turn_On_End { get { return ExposedVariables.Turn_On_End; } set { ExposedVariables.Turn_On_End = value; } }
   public GameObject[] Turn_On_SloMo { get { return ExposedVariables.Turn_On_SloMo; } set { ExposedVariables.Turn_On_SloMo = value; } }
   public GameObject[] Turn_On_Start { get { return ExposedVariables.Turn_On_Start; } set { ExposedVariables.Turn_On_Start = value; } }

#endregion

   

   // Unity Methods -------------------------------------------------------
    // Use this for initialization
    void Awake() 
    {
       this.useGUILayout = false;
       
       ExposedVariables.Awake();
       ExposedVariables.SetParent(gameObject);
       // Checks the uScript runtime's version against the one this component requires. On a
       // mismatch it logs an error, drops the graph by nulling ExposedVariables and pauses the
       // editor with Debug.Break.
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
