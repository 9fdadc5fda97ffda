/*
 * Hosts the uScript graph Script_AW02_09 on its game object and forwards every Unity lifecycle
 * message to it. The Clip_Main and Clip_Endless properties get and set the graph's two animation
 * clips.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_AW02_09")]
public class Script_AW02_09_Component : uScriptCode
{
   public Script_AW02_09 ExposedVariables = new Script_AW02_09();


#region Properties

   public AnimationClip Clip_Endless { get { return ExposedVariables.Clip_Endless; } set { ExposedVariables.Clip_Endless = value; } }
   public AnimationClip Clip_Main { get { return ExposedVariables.Clip_Main; } set { ExposedVariables.Clip_Main = value; } }

#endregion

   

   // Unity Methods -------------------------------------------------------
    // Use this for initialization
    void Awake() 
    {
       this.useGUILayout = false;
       
       ExposedVariables.Awake();
       ExposedVariables.SetParent(gameObject);
       // If the uScript runtime's version differs from the expected one, Awake logs an error, sets
       // ExposedVariables to null and pauses the editor.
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
    
    
    /// <summary>
    /// Enabling and disabling the component pass the same message on to the graph.
    /// </summary>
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
