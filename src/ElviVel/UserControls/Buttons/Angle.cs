namespace ElviVel.UserControls.Buttons
{
    /// <summary>
    /// Angles for the arc in degrees.
    /// </summary>
    internal struct Angle
    {
        /// <summary>
        /// Outward facing angle.  Points up.
        /// </summary>
        public const float Up = 50;
        /// <summary>
        /// Inward facing angle.  Points down.
        /// </summary>
        public const float Down = 230;
    }
}
