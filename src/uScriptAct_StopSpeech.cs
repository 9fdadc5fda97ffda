/*
 * Stops whatever speech SpeechTable is currently playing each time In is called; it takes no
 * inputs and exposes only Out.
 */
using UnityEngine;

[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
[FriendlyName("Stop Actual Speech", "Stop Actual Speech.")]
[NodePath("!Project-Z/Actions/Speech")]

public class uScriptAct_StopSpeech : uScriptLogic
{
        #region Properties

        /// <summary>
        /// Out Logic Output
        /// </summary>
        [FriendlyName("Out")]
        public bool Out { get { return true; } }

        #endregion

        #region Functions

        [FriendlyName("In")]
        public void In()
        {
            // No speech ID is needed because the call acts on the actual speech.
            SpeechTable.StopActualSpeech();
        }

        #endregion
}
