/*
 * Node whose Warp and Instant inputs both finish the current level and show its stats, passing on
 * the chosen level through the private ChangeLevel helper. The two inputs behave the same.
 */
using UnityEngine;

[NodePath("!Project-Z/Actions/LevelLoader")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyNameAttribute("Change Level", "Change Level")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_ChangeLevel : uScriptLogic
{
    [FriendlyNameAttribute("Out")]
    public bool Out
    {
        get { return true; }
    }

    [FriendlyNameAttribute("Warp")]
    public void Warp( LevelLoaderData.Levels Level)
    {
        ChangeLevel( Level );
    }

    [FriendlyNameAttribute("Instant")]
    public void Instant( LevelLoaderData.Levels Level )
    {
        ChangeLevel( Level );
    }

    /// <summary>
    /// Single point where both inputs reach LevelLoader.
    /// </summary>
    private static void ChangeLevel( LevelLoaderData.Levels inLevel )
    {
        LevelLoader.FinishLevelAndShowStats( inLevel );
    }
}
