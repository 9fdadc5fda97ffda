/*
 * Plays a speech entry through SpeechTable, returns its duration through SpeechDuration, and
 * raises FinishedPlaying when SpeechTable calls back.
 */
using System;
using UnityEngine;

[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
[FriendlyName("Play Speech", "Play Speech.")]
[NodePath("!Project-Z/Actions/Speech")]

public class uScriptAct_PlaySpeech : uScriptLogic
{
        #region Properties

        /// <summary>
        /// Out Logic Output
        /// </summary>
        [FriendlyName("Out")]
        public bool Out { get { return true; } }

        #endregion

        #region events
        public delegate void uScriptEventHandler(object sender, EventArgs args);

        /// <summary>
        /// Finished
        /// </summary>
        [FriendlyName("Finished")]
        public event uScriptEventHandler FinishedPlaying;
        #endregion

        #region Functions
        [FriendlyName("In")]
        public void In([FriendlyName("Speech ID", "The Speech ID.")] string inSpeechID,
            [FriendlyName("Play From", "Play From (can be null -> will be played in head)")] [SocketState(false, false)] 
            GameObject inPlayFrom, out float SpeechDuration)
        {
            // SpeechTable receives OnFinished as the completion callback; a negative return is
            // treated as nothing having started.
            SpeechDuration = SpeechTable.PlaySpeech(inSpeechID, inPlayFrom, OnFinished);

            if (SpeechDuration < 0f)
            {
                // Completing immediately lets the graph continue even when playback did not start,
                // and SpeechDuration stays negative.
                OnFinished(inSpeechID);
            }
        }
        
        /// <summary>
        /// The speech ID is ignored, so every completion raises the same event.
        /// </summary>
        void OnFinished(string inSpeechID)
        {
            if (FinishedPlaying != null) FinishedPlaying(this, new EventArgs());
        }

        #endregion
}
