/// <summary>
/// Wall kinds where e000_Err is 0, the default value; later groups start at 11, 21 and 101.
/// </summary>
public enum eWallType {
	e000_Err,
	e001_No,
	e002_NomalW,
	e003_Door,

	e011_GofULtDR = 11,
	e012_GofDRtUL,

	e021_InvisibleDoor = 21,

	e101_KeyDoor = 101,
}
