/*
 * Lists the actors in the evolution set of the actor selected in the collection window. Open
 * rebuilds the list each time. The scroll view is cleared, then given the item count and
 * ChangeVariationGrid as a callback. It calls that callback with each item and its index, and the
 * callback fills that item's CharVariationGrid.
 */
using UnityEngine;
using System.Collections.Generic;


public class CharVariationPopup : BaseWindow
{
    CustomScrollView mValiationScrollView;

    List<ActorInfo> mlistVarliation = null;


    protected override void Init()
    {
        mValiationScrollView = transform.Find("Root/ScrollView").GetComponent<CustomScrollView>();
    }

    public override void Open()
    {
        base.Open();

        SetVariationList();
    }

    public override void Close()
    {
        base.Close();
    }
    public void SetVariationList()
    {
        mlistVarliation = ActorManager.Instance.GetEvolutionActorInfoList(UIManager.Instance.CollectionWindow.SelectedInfo.EvolutionSet);

        // 리스트 초기화
        int nCnt = mlistVarliation.Count;
        mValiationScrollView.RemoveAll();
        // With an empty list the view stays cleared and Init is never called, so no cells are
        // built.
        if (0 < nCnt)
        {
            mValiationScrollView.Init(nCnt, ChangeVariationGrid);
            mValiationScrollView.ResetPosition();
        }
    }

    void ChangeVariationGrid(UIListItem item, int index)
    {
        // Guards against the view asking for more items than the list holds.
        if (index >= mlistVarliation.Count)
            return;

        CharVariationGrid grid = item.Target.GetComponent<CharVariationGrid>();
        grid.SetInfo(mlistVarliation[index]);
    }


}
