// Stand-in for the uScript runtime's RequiresLink attribute: marks a socket that must be linked.
using System;

/// <summary>
/// Marks a socket that the editor requires to be linked.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class RequiresLinkAttribute : Attribute
{
}
