/// <summary>
/// Sound effects numbered from 1, so no member has 0, the default value.
/// </summary>
public enum  eSeName : int {
	eSN_0001_hidan = 1,
	eSN_0002_kettei = 2,
	eSN_0003_happouPlayer =3,
	eSN_0004_grenadeThrough = 4,
	eSN_0005_grenadeExplode = 5,
	eSN_0006_kasol = 6,
}
