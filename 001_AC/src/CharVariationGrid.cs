/*
 * Shows one actor variation in a grid cell: the thumbnail from the actor's own atlas, a grade
 * sprite, and a lock overlay. The lock appears only for mutation-type actors that the collection
 * does not hold. SetInfo calls Init itself when the thumbnail reference is still empty, so a cell
 * can be filled before anyone calls Init.
 */
using UnityEngine;

public class CharVariationGrid: GridBase
{
    UISprite mThumb;
    UISprite mGrade;
    GameObject mLocks;
    
    string LogTag = "CharVariationGrid : {0}";


    public void Init()
    {
        mThumb = transform.Find("Thumb").GetComponent<UISprite>();
        mGrade = transform.Find("Grade").GetComponent<UISprite>();
        mLocks = transform.Find("Lock").gameObject;
    }

    public void SetInfo(ActorInfo info)
    {
        if (info == null)
            return;

        if (mThumb == null)
        {
            Init();
        }

        mThumb.atlas = UIManager.Instance.GetAtlas(info.AtlasThumbnail);
        mThumb.spriteName = info.ThumbnailIcon;
        mGrade.spriteName = UIManager.Instance.GetGradeSpriteName(info);


        if (info.MutationType == Constants.MutationType.Mutation)
        {
            // The lock is visible exactly when IsHave returns false for the actor's ID.
            mLocks.SetActive(CollectionManager.Instance.IsHave((uint)info.ID) ? false : true );
        }
        else
        {
            mLocks.SetActive(false);
        }
    }


}
