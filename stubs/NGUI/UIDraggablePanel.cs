// Stand-in for NGUI's UIDraggablePanel, a panel whose content can be dragged and scrolled.
using UnityEngine;

/// <summary>
/// Marks the object that holds the scrolled content; the game reaches its panel and labels
/// through its components.
/// </summary>
public class UIDraggablePanel : MonoBehaviour
{
}
