/*
 * Sets the player's HP to the given amount through PlayerStatus.Player on each Set call, then
 * continues through Out.
 */
using UnityEngine;

[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
[FriendlyName("Set players HP", "Set players HP")]
[NodePath("!Project-Z/Actions/PlayerStatus")]

public class uScriptAct_SetHP : uScriptLogic
{
        #region Properties

        /// <summary>
        /// Out Logic Output
        /// </summary>
        [FriendlyName("Out")]
        public bool Out { get { return true; } }

        #endregion

        #region Functions

        [FriendlyName("Set")]
        public void Set([FriendlyName("Amount")] float inHP)
        {
            // The amount is passed on unchanged, so any range limits are left to SetHP.
            PlayerStatus.Player.SetHP(inHP);
        }

        #endregion
}
