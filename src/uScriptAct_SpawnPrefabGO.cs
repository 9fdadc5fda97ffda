/*
 * Instantiates a prefab at a spawn point and reports the new object and its instance ID right
 * away, then raises Finished Spawning on a later Update. The In call and Update share the
 * m_FinishedSpawning flag. The event therefore fires once for each Update that finds the flag set,
 * however many spawns happened before it.
 */
using UnityEngine;
using System;


[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeToolTip("Create an instance of a Prefab at the specified spawn point.")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodePath("!Project-Z/Actions/GameObjects")]
[FriendlyName("Spawn Prefab GO", "Create (instantiate) an instance of a Prefab at the specified spawn point GameObject at runtime.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Spawn_Prefab")]
public class uScriptAct_SpawnPrefabGO : uScriptLogic
{
	private bool m_FinishedSpawning;

	[FriendlyName("Finished Spawning")]
	public event uScriptEventHandler FinishedSpawning;
	
	public uScriptAct_SpawnPrefabGO()
	{
	}

	public delegate void uScriptEventHandler(object sender, System.EventArgs args);

	public bool Immediate
    {
		get
        {
            return true;
		}
	}

    public void In([FriendlyName("Prefab", "The prefab to spawn.")] GameObject PrefabGO, [FriendlyName("Spawn Point", "The GameObject to spawn prefab(s) from.")] GameObject SpawnPoint, [FriendlyName("Spawned Name", "The name given to newly spawned prefab(s).")] string SpawnedName, [SocketState(false, false)]
    [FriendlyName("Local Offset", "The offset from the Spawn Point to spawn prefab(s) from.")] Vector3 LocalOffset, [FriendlyName("InLocalSpace", "Is in Local Space.")][SocketState(false, false)]bool InLocalSpace,
    [FriendlyName("Spawned GameObject", "The GameObject that gets spawned.")] out GameObject SpawnedGameObject, [FriendlyName("Spawned InstancedID", "The instance ID of the spawned GameObject.")]
    [SocketState(false, false)]
    out int SpawnedInstancedID)
	{
		try
        {
            GameObject go = GameObject.Instantiate(PrefabGO) as GameObject;
            // In local space the copy becomes a child of the spawn point, sits at the offset in
            // its frame and takes its rotation. Otherwise it stays unparented, the offset is added
            // in world axes and the rotation is identity: a spawn point at (10, 0, 0) with offset
            // (0, 1, 0) gives (10, 1, 0).
            if (InLocalSpace)
            {
                go.transform.parent = SpawnPoint.transform;
                go.transform.localPosition = LocalOffset;
                go.transform.localRotation = Quaternion.identity;
            }
            else
            {
                go.transform.position = SpawnPoint.transform.position + LocalOffset;
                go.transform.rotation = Quaternion.identity;
            }

            // Without a name the object keeps the name Unity gives clones, the prefab name
            // followed by (Clone).
            if (!string.IsNullOrEmpty(SpawnedName))
            {
                go.name = SpawnedName;
            }

            SpawnedGameObject = go;
            SpawnedInstancedID = go.GetInstanceID();
            m_FinishedSpawning = true;
        }
        catch (System.Exception ex)
        {
            // On any exception, such as a null prefab, both outputs get null and 0 and the flag
            // stays unset, so no Finished Spawning event follows.
            uScriptDebug.Log(ex.ToString(), uScriptDebug.Type.Error);
            SpawnedGameObject = null;
            SpawnedInstancedID = 0;
        }
	}

    public void Update()
    {
        if (m_FinishedSpawning)
        {
            m_FinishedSpawning = false;
            if (FinishedSpawning != null)
            {
                FinishedSpawning(this, new System.EventArgs());
            }
        }
    }
}
