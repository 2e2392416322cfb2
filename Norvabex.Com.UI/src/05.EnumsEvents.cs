/*
 * Track tick styles for a slider-like control, and the kinds of buttons used in a POS group panel.
 */
namespace Norvabex.Com.UI
{
    #region Enums

    /// <summary>
    /// Values are set explicitly: Smooth is 0 and Normal is 1.
    /// </summary>
    public enum TickStyle
    {
        /// <summary>
        /// The track has values (tick marks) every PageSize, Minimum and Maximum values,
        /// and each PageSize / 2 between them.
        /// </summary>
        Smooth = 0x00,
        /// <summary>
        /// user defined track values
        /// </summary>
        Normal = 0x01,
    }

    /// <summary>
    /// UserButton 사용용 종류
    /// PosGroupPanel UserButton 타입
    /// </summary>
    public enum UserButtonType
    {
        Group,
        Menu,
        Control,
        Active,
        Point,
        Mate,
    }
    #endregion
}
