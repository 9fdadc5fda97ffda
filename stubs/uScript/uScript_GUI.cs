// Stand-in for the uScript runtime's uScript_GUI: the component that relays OnGUI to graphs.
using UnityEngine;

/// <summary>
/// The component that relays OnGUI to graphs; the generated graphs only hold a reference to it.
/// </summary>
public class uScript_GUI : MonoBehaviour
{
}
