/*
 * A MonoBehaviour that owns one graph instance and forwards Unity's lifecycle calls to it, one for
 * one. It shows EnableSecondDoor in the Inspector through a pass-through property.
 */
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Script_SYS01_01b_SecondDoor")]
public class Script_SYS01_01b_SecondDoor_Component : uScriptCode
{
   public Script_SYS01_01b_SecondDoor ExposedVariables = new Script_SYS01_01b_SecondDoor();


#region Properties

   /// <summary>
   /// Returns and replaces the graph's own array reference, so the Inspector and the graph use the
   /// same array.
   /// </summary>
   public GameObject[] EnableSecondDoor { get { return ExposedVariables.EnableSecondDoor; } set { ExposedVariables.EnableSecondDoor = value; } }

#endregion

   

   // Unity Methods -------------------------------------------------------
    // Use this for initialization
    void Awake() 
    {
       this.useGUILayout = false;
       
       ExposedVariables.Awake();
       ExposedVariables.SetParent(gameObject);
       // Awake and SetParent have already run on the graph by this point. On a runtime version
       // mismatch, the component logs an error, drops the graph and pauses the editor.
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
