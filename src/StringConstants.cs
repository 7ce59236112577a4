/*
 * Holds the captions and messages for confirmation prompts. The two delete messages wrap the given
 * name in double quotes, so the name Macros gives: Are you sure you want to delete the group
 * "Macros", and all of its shortcuts?
 */
namespace BrineRa.Utilities.HyperClickII
{
    using System.Windows.Forms;

    public class StringConstants
    {        
        public static string PROMPT_TITLE_DiscardChanges = "Confirm Cancel";
        public static string PROMPT_DiscardChanges = "Are you sure you want to discard the changes you have made?";
	
	    public static string PROMPT_TITLE_SaveChanges = "Save Changes";
	    /// <summary>
	    /// The message spans two lines, split with the platform newline.
	    /// </summary>
	    public static string PROMPT_SaveChanges = "You have unsaved changes which will be lost if you do not save them." + System.Environment.NewLine + "Would you like to save them now?";
	
	    public static string PROMPT_TITLE_ConfirmDelete = "Confirm Delete";
        public static string PROMPT_ConfirmDeleteAction(string shortcutName)
        {
		    return "Are you sure you want to delete the shortcut \"" + shortcutName + "\"?";
        }

        public static string PROMPT_ConfirmDeleteHyperSet(string hypersetName)
        {
		    return "Are you sure you want to delete the group \"" + hypersetName +"\", and all of its shortcuts?";
        }
    }
}
