/*
 * Returns a GameObject's layer both as a LayerMask and as an int.
 */
using UnityEngine;


[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[FriendlyName("Get Layer", "Gets the Layer of a GameObject.")]
[NodePath("!Project-Z/Actions/GameObjects")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_GetGameObjectLayer : uScriptLogic
{
	public uScriptAct_GetGameObjectLayer()
	{
	}

	[FriendlyName("Out")]
	public bool Out {
		get
        {
            return true;
        }
	}

	[FriendlyName("In")]
    public void In([FriendlyName("Target", "The GameObject.")] GameObject gameObject, [FriendlyName("Layer", "The returned Layer of the GameObject.")] out LayerMask outLayer, [FriendlyName("Layer Integer", "The returned Layer of the GameObject.")] out int outLayerInteger)
	{
        // The implicit int-to-LayerMask conversion stores the layer index itself, not a bit mask,
        // so layer 8 gives a mask value of 8 and the int output is 8 as well.
        outLayer = gameObject.layer;
        outLayerInteger = outLayer;
    }
}
