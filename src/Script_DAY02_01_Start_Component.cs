/*
 * Binds the Script_DAY02_01_Start graph to a GameObject. Each Unity lifecycle callback is passed
 * on to the graph object held in ExposedVariables, and the properties read and write that object's
 * fields. Awake initializes the graph and gives it this GameObject before it checks the runtime
 * version.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_DAY02_01_Start")]
public class Script_DAY02_01_Start_Component : uScriptCode
{
   public Script_DAY02_01_Start ExposedVariables = new Script_DAY02_01_Start();


#region Properties

   /// <summary>
   /// Door1 and the three GameObject arrays keep nothing here. Each get and set goes straight to
   /// the field of the same name on ExposedVariables.
   /// </summary>
   public AnimationClip Door1 { get { return ExposedVariables.Door1; } set { ExposedVariables.Door1 = value; } }
   public GameObject[] EnableAndOpen { get { return ExposedVariables.EnableAndOpen; } set { ExposedVariables.EnableAndOpen = value; } }
   public GameObject[] TurnOff { get { return ExposedVariables.TurnOff; } set { ExposedVariables.TurnOff = value; } }
   public GameObject[] TurnOn { get { return ExposedVariables.TurnOn; } set { ExposedVariables.TurnOn = value; } }

#endregion

   

   // Unity Methods -------------------------------------------------------
    // Use this for initialization
    void Awake() 
    {
       this.useGUILayout = false;
       
       ExposedVariables.Awake();
       ExposedVariables.SetParent(gameObject);
       // The version test runs after the graph's Awake and SetParent have already executed.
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
