using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace BrineRa.Utilities.HyperClickII
{
    /// <summary>
    /// A group of shortcuts, switched on and off by its Trigger. The fields are stored in this
    /// order and with these names in the HyperSets setting.
    /// </summary>
    public class HyperSet
    {
        public List<ActionSet> ActionSets = new List<ActionSet>();
        public string HyperSetName = "";
        public ActionStep Trigger = new ActionStep();

        /// <summary>
        /// Which trigger switches the group, as a sentence.
        /// </summary>
        public string Desc
        {
            get
            {
                return "Pressing " + Trigger.Phrase() + " turns the shortcuts in the \"" +
                    HyperSetName + "\" group on and off";
            }
        }

        public HyperSet Clone()
        {
            return DeSerialize(Serialize());
        }

        /// <summary>
        /// True when the other group holds the same values, so the same group is found again after
        /// the groups are loaded anew.
        /// </summary>
        public bool Matches(HyperSet other)
        {
            return other != null && Serialize() == other.Serialize();
        }

        public string Serialize()
        {
            return ToXml(this);
        }

        public static HyperSet DeSerialize(string xml)
        {
            return FromXml<HyperSet>(xml);
        }

        #region Checks: each returns "" when the value is acceptable, else the message to show

        public string IsChildNameValid(ActionSet child, string name)
        {
            if (name.Trim().Length == 0)
            {
                return "The shortcut needs a name";
            }
            if (ActionSets.Any(a => a != child && a.ActionSetName == name))
            {
                return "This group already has a shortcut called \"" + name + "\"";
            }
            return "";
        }

        public string IsChildTriggerValid(ActionSet child, ActionStep trigger)
        {
            if (Trigger.SameTrigger(trigger))
            {
                return "This trigger turns the \"" + HyperSetName + "\" group on and off";
            }
            ActionSet other = ActionSets.FirstOrDefault(a => a != child && a.Trigger.SameTrigger(trigger));
            return other == null ? "" : "The shortcut \"" + other.ActionSetName + "\" already uses this trigger";
        }

        public static string IsHyperSetNameValid(HyperSet set, string name)
        {
            if (name.Trim().Length == 0)
            {
                return "The group needs a name";
            }
            if (Globals.HyperSets.Any(h => h != set && h.HyperSetName == name))
            {
                return "There is already a group called \"" + name + "\"";
            }
            return "";
        }

        public static string IsHyperSetTriggerValid(HyperSet set, ActionStep trigger)
        {
            HyperSet other = Globals.HyperSets.FirstOrDefault(h => h != set && h.Trigger.SameTrigger(trigger));
            return other == null ? "" : "The group \"" + other.HyperSetName + "\" already uses this trigger";
        }
        #endregion

        /// <summary>
        /// Indented XML without a declaration or namespaces, the shape of the HyperSets setting.
        /// </summary>
        internal static string ToXml(object value)
        {
            StringBuilder xml = new StringBuilder();
            XmlSerializerNamespaces noNamespaces = new XmlSerializerNamespaces();
            noNamespaces.Add("", "");
            using (XmlWriter writer = XmlWriter.Create(xml, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
            {
                new XmlSerializer(value.GetType()).Serialize(writer, value, noNamespaces);
            }
            return xml.ToString();
        }

        internal static T FromXml<T>(string xml)
        {
            using (StringReader reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
