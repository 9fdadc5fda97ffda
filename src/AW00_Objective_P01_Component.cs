/*
 * Unity component that hosts the AW00_Objective_P01 graph: it forwards Awake, Start, OnEnable,
 * OnDisable, Update and OnDestroy to it and exposes the graph's two public settings as properties.
 */
using UnityEngine;
using System;

[AddComponentMenu("uScript/Graphs/AW00_Objective_P01")]
public class AW00_Objective_P01_Component : uScriptCode {
    /// <summary>
    /// Graph instance owned by this component; it is set to null when the runtime version check
    /// fails.
    /// </summary>
    public AW00_Objective_P01 ExposedVariables = new AW00_Objective_P01();
    //external parameters properties
    public OneShotMonoBehaviour[] OneShotMonobehaviours
    {
        get { return ExposedVariables.OneShotMonobehaviours; }
        set { ExposedVariables.OneShotMonobehaviours = value; }
    }
    public float SetPlayerHP
    {
        get { return ExposedVariables.SetPlayerHP; }
        set { ExposedVariables.SetPlayerHP = value; }
    }
    /// <summary>
    /// Registers the speech handler, then gives the graph its parent before Start. If the runtime
    /// version string differs, it logs an error, drops the graph and pauses the editor with
    /// Debug.Break.
    /// </summary>
    void Awake() {
        useGUILayout = false;
        ExposedVariables.Awake();
        ExposedVariables.SetParent(gameObject);
        if (uScript_MasterComponent.Version != "1.CMR") {
            uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
            ExposedVariables = null;
            Debug.Break();
        }
    }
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
    void Update()
    {
        ExposedVariables.Update();
    }
    void OnDestroy()
    {
        ExposedVariables.OnDestroy();
    }
}
