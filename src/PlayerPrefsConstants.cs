/*
 * Declares 120 string constants in two groups of 60, numbered 1 to 60, where each value is exactly
 * the text of its own identifier. The class has no methods or fields, so it holds no state and
 * needs no order of calls. Since C# const members are implicitly static, callers read them as
 * PlayerPrefsConstants.level5Stars without creating or finding an instance. Giving each string a
 * single shared name lets callers use the identifier instead of retyping the text, so a spelling
 * slip becomes a compile error rather than a quiet mismatch.
 */
using UnityEngine;

/// <summary>
/// The class derives from MonoBehaviour, so Unity lets it be attached to a GameObject, and Unity
/// expects the file name to match the class name. None of its constants depends on an instance, so
/// reading them never needs one to exist in a scene.
/// </summary>
public class PlayerPrefsConstants : MonoBehaviour
{ 
	/// <summary>
	/// The first group builds each value as "level", then the number, then "Stars". For example,
	/// number 7 gives "level7Stars" in the constant level7Stars. There is no lookup method, so a
	/// caller holding a level number as an int must pick the matching constant by name or build the
	/// same text itself.
	/// </summary>
	public const string level1Stars = "level1Stars";
	public const string level2Stars = "level2Stars";
	public const string level3Stars = "level3Stars";
	public const string level4Stars = "level4Stars";
	public const string level5Stars = "level5Stars";
	public const string level6Stars = "level6Stars";
	public const string level7Stars = "level7Stars";
	public const string level8Stars = "level8Stars";
	public const string level9Stars = "level9Stars";
	public const string level10Stars = "level10Stars";
	public const string level11Stars = "level11Stars";
	public const string level12Stars = "level12Stars";
	public const string level13Stars = "level13Stars";
	public const string level14Stars = "level14Stars";
	public const string level15Stars = "level15Stars";
	public const string level16Stars = "level16Stars";
	public const string level17Stars = "level17Stars";
	public const string level18Stars = "level18Stars";
	public const string level19Stars = "level19Stars";
	public const string level20Stars = "level20Stars";
	public const string level21Stars = "level21Stars";
	public const string level22Stars = "level22Stars";
	public const string level23Stars = "level23Stars";
	public const string level24Stars = "level24Stars";
	public const string level25Stars = "level25Stars";
	public const string level26Stars = "level26Stars";
	public const string level27Stars = "level27Stars";
	public const string level28Stars = "level28Stars";
	public const string level29Stars = "level29Stars";
	public const string level30Stars = "level30Stars";
	public const string level31Stars = "level31Stars";
	public const string level32Stars = "level32Stars";
	public const string level33Stars = "level33Stars";
	public const string level34Stars = "level34Stars";
	public const string level35Stars = "level35Stars";
	public const string level36Stars = "level36Stars";
	public const string level37Stars = "level37Stars";
	public const string level38Stars = "level38Stars";
	public const string level39Stars = "level39Stars";
	public const string level40Stars = "level40Stars";
	public const string level41Stars = "level41Stars";
	public const string level42Stars = "level42Stars";
	public const string level43Stars = "level43Stars";
	public const string level44Stars = "level44Stars";
	public const string level45Stars = "level45Stars";
	public const string level46Stars = "level46Stars";
	public const string level47Stars = "level47Stars";
	public const string level48Stars = "level48Stars";
	public const string level49Stars = "level49Stars";
	public const string level50Stars = "level50Stars";
	public const string level51Stars = "level51Stars";
	public const string level52Stars = "level52Stars";
	public const string level53Stars = "level53Stars";
	public const string level54Stars = "level54Stars";
	public const string level55Stars = "level55Stars";
	public const string level56Stars = "level56Stars";
	public const string level57Stars = "level57Stars";
	public const string level58Stars = "level58Stars";
	public const string level59Stars = "level59Stars";
	/// <summary>
	/// Number 60 is the highest in this group. Nothing here defines "level61Stars", so a caller
	/// that builds the text for a higher number gets a string with no named constant behind it.
	/// </summary>
	public const string level60Stars = "level60Stars";
	
	/// <summary>
	/// The second group follows the same scheme with the suffix "Unlocked". Number n here lines up
	/// with number n in the first group, so level7Unlocked and level7Stars both carry the number 7
	/// in their text.
	/// </summary>
	public const string level1Unlocked = "level1Unlocked";
	public const string level2Unlocked = "level2Unlocked";
	public const string level3Unlocked = "level3Unlocked";
	public const string level4Unlocked = "level4Unlocked";
	public const string level5Unlocked = "level5Unlocked";
	public const string level6Unlocked = "level6Unlocked";
	public const string level7Unlocked = "level7Unlocked";
	public const string level8Unlocked = "level8Unlocked";
	public const string level9Unlocked = "level9Unlocked";
	public const string level10Unlocked = "level10Unlocked";
	public const string level11Unlocked = "level11Unlocked";
	public const string level12Unlocked = "level12Unlocked";
	public const string level13Unlocked = "level13Unlocked";
	public const string level14Unlocked = "level14Unlocked";
	public const string level15Unlocked = "level15Unlocked";
	public const string level16Unlocked = "level16Unlocked";
	public const string level17Unlocked = "level17Unlocked";
	public const string level18Unlocked = "level18Unlocked";
	public const string level19Unlocked = "level19Unlocked";
	public const string level20Unlocked = "level20Unlocked";
	public const string level21Unlocked = "level21Unlocked";
	public const string level22Unlocked = "level22Unlocked";
	public const string level23Unlocked = "level23Unlocked";
	public const string level24Unlocked = "level24Unlocked";
	public const string level25Unlocked = "level25Unlocked";
	public const string level26Unlocked = "level26Unlocked";
	public const string level27Unlocked = "level27Unlocked";
	public const string level28Unlocked = "level28Unlocked";
	public const string level29Unlocked = "level29Unlocked";
	public const string level30Unlocked = "level30Unlocked";
	public const string level31Unlocked = "level31Unlocked";
	public const string level32Unlocked = "level32Unlocked";
	public const string level33Unlocked = "level33Unlocked";
	public const string level34Unlocked = "level34Unlocked";
	public const string level35Unlocked = "level35Unlocked";
	public const string level36Unlocked = "level36Unlocked";
	public const string level37Unlocked = "level37Unlocked";
	public const string level38Unlocked = "level38Unlocked";
	public const string level39Unlocked = "level39Unlocked";
	public const string level40Unlocked = "level40Unlocked";
	public const string level41Unlocked = "level41Unlocked";
	public const string level42Unlocked = "level42Unlocked";
	public const string level43Unlocked = "level43Unlocked";
	public const string level44Unlocked = "level44Unlocked";
	public const string level45Unlocked = "level45Unlocked";
	public const string level46Unlocked = "level46Unlocked";
	public const string level47Unlocked = "level47Unlocked";
	public const string level48Unlocked = "level48Unlocked";
	public const string level49Unlocked = "level49Unlocked";
	public const string level50Unlocked = "level50Unlocked";
	public const string level51Unlocked = "level51Unlocked";
	public const string level52Unlocked = "level52Unlocked";
	public const string level53Unlocked = "level53Unlocked";
	public const string level54Unlocked = "level54Unlocked";
	public const string level55Unlocked = "level55Unlocked";
	public const string level56Unlocked = "level56Unlocked";
	public const string level57Unlocked = "level57Unlocked";
	public const string level58Unlocked = "level58Unlocked";
	public const string level59Unlocked = "level59Unlocked";
	/// <summary>
	/// Both groups cover 1 to 60 with no gaps or repeats. A new level number therefore needs one
	/// new constant in each group to keep the two aligned. Because const values are inlined where
	/// they are used, changing a value also changes the text every caller passes, even though their
	/// source stays the same.
	/// </summary>
	public const string level60Unlocked = "level60Unlocked";
}
