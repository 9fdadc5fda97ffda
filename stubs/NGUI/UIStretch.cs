// Stand-in for NGUI's UIStretch, which scales its object to fill the screen.
using UnityEngine;

/// <summary>
/// Only its enabled flag is kept: nothing is drawn, so the object's scale stays as it was set.
/// </summary>
public class UIStretch : MonoBehaviour
{
}
