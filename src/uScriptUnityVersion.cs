using System;
using UnityEngine;
using Script;

/// <summary>
/// Reports a Unity version of 0.0 through uScriptIUnityVersion.
/// </summary>
public class uScriptUnityVersion : uScriptIUnityVersion {
   public float Version {
      get {
         return 0.0f;
      }
   }
}
