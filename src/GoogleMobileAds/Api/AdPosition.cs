namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the screen positions where an ad view will be placed.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// The top portion of the screen.
        /// </summary>
        Top = 0,

        /// <summary>
        /// The bottom portion of the screen.
        /// </summary>
        Bottom = 1,
    }

}
