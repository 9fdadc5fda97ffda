/*
 * Attaches the Script_DAY03_03_ThirdWave graph to a GameObject. Awake, Start, OnEnable, OnDisable,
 * Update and OnDestroy are forwarded, in the order Unity calls them, to the graph instance in
 * ExposedVariables. The five properties expose that instance's fields, so values set here land on
 * the graph itself.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_DAY03_03_ThirdWave")]
public class Script_DAY03_03_ThirdWave_Component : uScriptCode
{
   public Script_DAY03_03_ThirdWave ExposedVariables = new Script_DAY03_03_ThirdWave();


#region Properties

   public AudioClip Alarm { get { return ExposedVariables.Alarm; } set { ExposedVariables.Alarm = value; } }
   public GameObject[] fourthWave { get { return ExposedVariables.fourthWave; } set { ExposedVariables.fourthWave = value; } }
   public GameObject[] openDoor { get { return ExposedVariables.openDoor; } set { ExposedVariables.openDoor = value; } }
   public GameObject ThirdSpawner { get { return ExposedVariables.ThirdSpawner; } set { ExposedVariables.ThirdSpawner = value; } }
   public GameObject[] soundEmitor { get { return ExposedVariables.soundEmitor; } set { ExposedVariables.soundEmitor = value; } }

#endregion

   

   // Unity Methods -------------------------------------------------------
    // Use this for initialization
    void Awake() 
    {
       // Turning off useGUILayout lets Unity skip the GUI layout pass for this component.
       this.useGUILayout = false;
       
       ExposedVariables.Awake();
       ExposedVariables.SetParent(gameObject);
       // When the version does not match the expected runtime version string, the error is logged,
       // the graph reference is dropped and Debug.Break pauses play in the editor.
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
