/*
 * Lets a grid object reference the list item currently bound to it.
 */
using UnityEngine;

public class GridBase : MonoBehaviour
{
    public UIListItem ListItem = null;
}
