/// <summary>
/// The behaviour that runs coroutines for uScript nodes, which are not MonoBehaviours themselves.
/// It lives on a hidden object that Get creates when there is none.
/// </summary>
public class UScriptUtilityBehavior : SingletonBehaviour<UScriptUtilityBehavior>
{
	#region Public interface

	public static UScriptUtilityBehavior Get()
	{
		return GetOrCreate();
	}

	#endregion
}
