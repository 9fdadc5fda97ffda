/*
 * Hosts the uScript graph Script_AW02_08 and forwards Unity's Awake, Start, OnEnable, OnDisable,
 * Update and OnDestroy to it. Its single property passes the graph's Button object through.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW02_08")]
public class Script_AW02_08_Component : uScriptCode
{
   public Script_AW02_08 ExposedVariables = new Script_AW02_08();


#region Properties

   public GameObject Button { get { return ExposedVariables.Button; } set { ExposedVariables.Button = value; } }

#endregion

   

   // Unity Methods -------------------------------------------------------
    // Use this for initialization
    void Awake() 
    {
       this.useGUILayout = false;
       
       ExposedVariables.Awake();
       // SetParent runs after the graph's Awake and before the version check, so the graph is tied
       // to this object even when the check then drops it.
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
      // All per-frame work belongs to the graph; this component adds none.
      ExposedVariables.Update();
    }
    
    
    void OnDestroy()
    {
      ExposedVariables.OnDestroy();
    }
}
