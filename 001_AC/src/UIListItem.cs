/*
 * List node that carries an index and a target object; changing the index links the target's
 * GridBase back to this item.
 */
using UnityEngine;

public class UIListItem : ListItemBase {
	public int Index;

	public GameObject Target;

	public UIListItem ()
	{
		Index = -1;
		Target = null;
	}


	public void SetIndex (int index)
	{
		if (Index != index) {
			Index = index;
			if (Target != null) {
				GridBase grid_base = Target.GetComponent<GridBase> ();
				grid_base.ListItem = this;
			}
		}
	}
}
