/*
 * Three int-backed enums give names to fixed numeric property identifiers, grouped into separate
 * types; each member's explicit value is the identifier itself, so editing a number changes which
 * property it names.
 */
namespace NikonCtrlLib
{
    public enum _NkRangePropertyID : int
    {
        /// <summary>
        /// Declaration order is not numeric order (33045 precedes 33044), so nothing should assume
        /// members are sorted.
        /// </summary>
        kNkPropID_ExposureComp = 33045,
        kNkPropID_FlexibleProgram = 33044,
        kNkPropID_WBTuneAuto = 33049,
        kNkPropID_WBTuneIncandescent = 33050,
        kNkPropID_WBTuneFluorescent = 33051,
        kNkPropID_WBTuneSunny = 33052,
        kNkPropID_WBTuneFlash = 33053,
        kNkPropID_WBTuneShade = 33054,
        kNkPropID_WBTuneCloudy = 33055,
    }
    
    public enum _NkStringPropertyID : int
    {
        kNkPropID_Name = 9,
        kNkPropID_Interface = 11,
        kNkPropID_LensInfo = 33092,
        kNkPropID_UserComment = 33096,
        kNkPropID_DateCounterData = 33377,
    }
    
    /// <summary>
    /// Any int, listed or not, casts to this enum; Enum.IsDefined tells listed values apart.
    /// </summary>
    public enum _NkUnsignedPropertyID : int
    {
        kNkPropID_ContinuousShootingNum = 33198,
        kNkPropID_RemainContinuousShooting = 33167,
        kNkPropID_BracketingCount = 33203,
        kNkPropID_ImageColorSpace = 33205,
        kNkPropID_NoiseReductionHighISO = 33240,
        kNkPropID_Active_D_Lighting = 33330,
        kNkPropID_MovieVoice = 33395,
        kNkPropID_SelfTimerShootNum = 33398,
        kNkPropID_RemoteTimer = 33224,
        kNkPropID_BeepEx = 33267,
        kNkPropID_SaveMedia = 33541,
    }
}
