/// <summary>
/// The ids of every mission objective. The name is the mission, P for the primary objective and its
/// number in the mission: AW02_P_Obj5 is the fifth objective of AW02. The numeric value is the id
/// that the ObjectiveManager keeps its states under.
/// </summary>
public static class ObjectiveDefs
{
	#region Objectives

	public enum ObjectivesAll
	{
		AW00_P_Obj1,

		AW01_P_Obj1,
		AW01_P_Obj2,
		AW01_P_Obj3,

		AW02_P_Obj1,
		AW02_P_Obj2,
		AW02_P_Obj3,
		AW02_P_Obj4,
		AW02_P_Obj5,
		AW02_P_Obj6,

		DAY02_P_Obj1,
		DAY02_P_Obj2,

		DAY03_P_Obj1,
		DAY03_P_Obj2,
		DAY03_P_Obj3,

		EXO00_P_Obj1,

		SYS02_P_Obj1,
		SYS02_P_Obj2,
		SYS02_P_Obj3,
		SYS02_P_Obj4,
		SYS02_P_Obj5,
		SYS02_P_Obj6,

		ZER00_P_Obj1,
		ZER00_P_Obj2,
		ZER00_P_Obj3,

		ZER02_P_Obj1,
		ZER02_P_Obj2,
		ZER02_P_Obj3,
		ZER02_P_Obj4,

		ZER03_P_Obj1,
		ZER03_P_Obj2,
		ZER03_P_Obj3,
		ZER03_P_Obj4,
		ZER03_P_Obj5,
		ZER03_P_Obj6,
	}

	#endregion
}
