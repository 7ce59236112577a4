using System.Windows.Forms;
using System.Xml.Serialization;

namespace BrineRa.Utilities.HyperClickII
{
    /// <summary>
    /// One key press (KEY with CTRL, ALT and SHIFT), one mouse click (MOUSE) or one pause. Triggers
    /// are ActionSteps too. The fields are stored in this order and with these names in the
    /// HyperSets setting.
    /// </summary>
    public class ActionStep
    {
        public Keys KEY = Keys.None;
        public bool CTRL;
        public bool ALT;
        public bool SHIFT;
        public MouseButtons MOUSE = MouseButtons.None;
        public int Order;
        /// <summary>
        /// Milliseconds to wait; 0 for a key or a mouse step.
        /// </summary>
        [XmlElement("pause")]
        public int Pause;

        /// <summary>
        /// True when a key or a mouse button is set. A pause alone does not count.
        /// </summary>
        [XmlIgnore]
        public bool ValueSet
        {
            get { return KEY != Keys.None || MOUSE != MouseButtons.None; }
        }

        /// <summary>
        /// Short text for a button: "Left Mouse button", "Ctrl+Shift+A", "250 ms", or "" when
        /// nothing is set.
        /// </summary>
        public string Desc()
        {
            if (MOUSE != MouseButtons.None)
            {
                return MOUSE.ToString().Replace("XButton", "X") + " Mouse button";
            }
            if (KEY != Keys.None)
            {
                return (CTRL ? "Ctrl+" : "") + (ALT ? "Alt+" : "") + (SHIFT ? "Shift+" : "") + KEY;
            }
            return Pause > 0 ? Pause + " ms" : "";
        }

        /// <summary>
        /// The step as it reads in a sentence, e.g. "the Left Mouse button" or "wait 250 ms".
        /// </summary>
        internal string Phrase()
        {
            if (MOUSE != MouseButtons.None)
            {
                return "the " + Desc();
            }
            if (KEY != Keys.None)
            {
                return "the " + Desc() + " key";
            }
            return Pause > 0 ? "wait " + Desc() : "the trigger (not set yet)";
        }

        /// <summary>
        /// True when both are the same key with the same modifiers, or the same mouse button.
        /// </summary>
        internal bool SameTrigger(ActionStep other)
        {
            return KEY == other.KEY && CTRL == other.CTRL && ALT == other.ALT &&
                SHIFT == other.SHIFT && MOUSE == other.MOUSE;
        }

        public ActionStep Clone()
        {
            return (ActionStep)MemberwiseClone();
        }
    }
}
