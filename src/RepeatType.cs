using System.Xml.Serialization;

namespace BrineRa.Utilities.HyperClickII
{
    /// <summary>
    /// How a shortcut repeats its steps when its trigger is pressed.
    /// </summary>
    public enum RepeatType
    {
        /// <summary>
        /// The steps run repeatRate times for each press.
        /// </summary>
        SINGLE,
        /// <summary>
        /// The steps run repeatRate times per second for as long as the trigger is held. Stored as
        /// "PerSecond", the name the HyperSets setting uses.
        /// </summary>
        [XmlEnum("PerSecond")]
        RATE,
    }
}
