/*
 * Turns a help string ID into a text-only tooltip, taking the description from the UI string
 * table.
 */
using UnityEngine;

public class HelpID : MonoBehaviour 
{
	public int HelpStringID;
}

public class HelpListener : MonoBehaviour
{
    public void OnClickHelp( int iHelpID )
    {
		ToolTipParam tooltip_param = new ToolTipParam();
		// The name is a single space rather than left empty.
		tooltip_param.Name = " ";
		tooltip_param.Description = UIManager.Instance.GetUIString( iHelpID, Constants.Language.Count );
		tooltip_param.Mode = ToolTipManager.MODE.TEXT;
		UIManager.Instance.ToolTipManager.Load( tooltip_param );
    }
}
