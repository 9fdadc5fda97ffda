using UnityEngine;

/// <summary>
/// An empty behaviour that the event nodes add to a target without any MonoBehaviour, only so that
/// there is a component to send the event message from; they destroy it again at once (at the end
/// of the frame). It does not receive the event itself.
/// </summary>
public class UScriptMessageBehavior : MonoBehaviour
{
}
