using System.Collections.Generic;
using System.Linq;

namespace BrineRa.Utilities.HyperClickII
{
    /// <summary>
    /// A shortcut: when its Trigger is pressed, HyperClick presses its Steps in Order. The fields
    /// are stored in this order and with these names in the HyperSets setting.
    /// </summary>
    public class ActionSet
    {
        public ActionStep Trigger = new ActionStep();
        public List<ActionStep> Steps = new List<ActionStep>();
        public RepeatType repeatType = RepeatType.RATE;
        /// <summary>
        /// 1 to 50, the range of the wizard's repeat box.
        /// </summary>
        public int repeatRate = 1;
        public string ActionSetName = "";

        /// <summary>
        /// What the shortcut does, as a sentence.
        /// </summary>
        public string Desc
        {
            get
            {
                string steps = Steps.Count == 0 ? "nothing" :
                    string.Join(", then ", Steps.OrderBy(s => s.Order).Select(s => s.Phrase()));
                string times = repeatRate + " time" + (repeatRate > 1 ? "s" : "");
                if (repeatType == RepeatType.RATE)
                {
                    return "HyperClick will press " + steps + " " + times + " per second while " +
                        Trigger.Phrase() + " is held down";
                }
                return "HyperClick will press " + steps + " " + times + " when " + Trigger.Phrase() +
                    " is pressed";
            }
        }

        public ActionSet Clone()
        {
            return HyperSet.FromXml<ActionSet>(HyperSet.ToXml(this));
        }

        /// <summary>
        /// True when the other shortcut holds the same values, so the same shortcut is found again
        /// after the groups are loaded anew.
        /// </summary>
        public bool Matches(ActionSet other)
        {
            return other != null && HyperSet.ToXml(this) == HyperSet.ToXml(other);
        }
    }
}
