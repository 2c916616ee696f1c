/*
 * Fills the character-style loading screen from one loading-tip row. It shows two localized tip
 * texts, a 3D model of the actor given by the row's Value_1, and that actor's name, category icon
 * and attribute icon. It also shows three thumbnail slots for members of the actor's evolution
 * set. Init caches every child widget once by hierarchy path, and Open writes into those cached
 * references. Open hands each slot to SetSlotInfo. Fields that a given tip does not reach keep
 * whatever they showed before.
 */
using UnityEngine;

public class LoadingCharacterWindow : BaseWindow
{
    private UILabel m_lblCharacterName = null;
    private UISprite m_spCharacterType = null;
    private UISprite m_spCharacterAttribute = null;
    /// <summary>
    /// The three slot arrays share one index: 0 holds the Star1 form, 1 the Star4 form and 2 the
    /// mutated Star6 form, as Open assigns them.
    /// </summary>
    private UISprite[] m_listThumbnailIcon = new UISprite[3];
    private UISprite[] m_listTypeIcon = new UISprite[3];
    private UILabel[] m_listTypeLabel = new UILabel[3];
    private UILabel m_lblLabel_1 = null;
    private UILabel m_lblLabel_2 = null;
    private UISprite m_spBackground = null;
    private Transform m_ChampPosition = null;

    protected override void Init()
    {
        base.Init();

        // Every path below must exist, because GetComponent is called directly on the result of
        // Find and a missing child makes it throw. ChampPosition is kept as a bare Transform
        // because it serves as the parent for the spawned model.
        Transform t = transform;
        //Label
        m_lblCharacterName = t.Find("LabelName").GetComponent<UILabel>();
        m_spCharacterType = t.Find("IconType").GetComponent<UISprite>();
        m_spCharacterAttribute = t.Find("IconAttribute").GetComponent<UISprite>();

        m_listThumbnailIcon[0] = t.Find("Slot1/Thumb1").GetComponent<UISprite>();
        m_listThumbnailIcon[1] = t.Find("Slot2/Thumb1").GetComponent<UISprite>();
        m_listThumbnailIcon[2] = t.Find("Slot3/Thumb1").GetComponent<UISprite>();
  
        m_listTypeIcon[0] = t.Find("Slot1/SpriteIcon").GetComponent<UISprite>();
        m_listTypeIcon[1] = t.Find("Slot2/SpriteIcon").GetComponent<UISprite>();
        m_listTypeIcon[2] = t.Find("Slot3/SpriteIcon").GetComponent<UISprite>();

        m_listTypeLabel[0] = t.Find("Slot1/LabelRace").GetComponent<UILabel>();
        m_listTypeLabel[1] = t.Find("Slot2/LabelRace").GetComponent<UILabel>();
        m_listTypeLabel[2] = t.Find("Slot3/LabelRace").GetComponent<UILabel>();

        m_lblLabel_1 = t.Find("Label01").GetComponent<UILabel>();
        m_lblLabel_2 = t.Find("Label02").GetComponent<UILabel>();

        m_ChampPosition = t.Find("ChampPosition");

        m_spBackground = t.Find("Root/RootSize/SpriteCharacter").GetComponent<UISprite>();
    }
    
    public void Open(LoadingTipInfo loadingTipInfo)
    {
        // The window opens before the null check, so a null tip still shows the window with its
        // previous contents.
        base.Open();

        if (loadingTipInfo == null)
            return;

        //Label
        m_lblLabel_1.text = MonoSingleton<UIManager>.Instance.GetUIString(loadingTipInfo.String_1, Constants.Language.Count);
        m_lblLabel_2.text = MonoSingleton<UIManager>.Instance.GetUIString(loadingTipInfo.String_2, Constants.Language.Count);

        // Value_1 of the tip row is used as an actor ID. If no actor matches, the method stops
        // after the two tip labels, and the name, icons and slots keep their earlier values.
        ActorInfo info = MonoSingleton<ActorManager>.Instance.GetActorInfo(loadingTipInfo.Value_1);
        if (info == null)
            return;

        // The model is spawned under ChampPosition at the actor's card scale. The container is
        // activated only when loading returned an actor, so a failed load leaves it in its current
        // state.
        Actor actor = MonoSingleton<ActorManager>.Instance.LoadCharacter(m_ChampPosition, info, info.CardScale);
        if (actor != null)
        {
            m_ChampPosition.gameObject.SetActive(true);
            actor.FSMManager.MinimumStateLoad = true;
        }

        m_lblCharacterName.text = MonoSingleton<UIManager>.Instance.GetUIString(info.Name, Constants.Language.Count);
        // Categories other than the three listed leave the type sprite unchanged.
        switch(info.Category)
        {
            case Constants.ActorCategory.Attack:
                m_spCharacterType.spriteName = "icon_attack";
                break;
            case Constants.ActorCategory.Defense:
                m_spCharacterType.spriteName = "icon_defense";
                break;
            case Constants.ActorCategory.Hybrid:
                m_spCharacterType.spriteName = "icon_hybrid";
                break;
            default:
                break;
        }

        // Each listed attribute member maps to exactly one sprite name. Any other value leaves the
        // attribute sprite unchanged.
        switch(info.AttributeType)
        {
            case Constants.AttributeType.StartIndex:
                m_spCharacterAttribute.spriteName = "icon_nature";
                break;
            case Constants.AttributeType.Cold:
                m_spCharacterAttribute.spriteName = "icon_ice";
                break;
            case Constants.AttributeType.Dark:
                m_spCharacterAttribute.spriteName = "icon_dark";
                break;
            case Constants.AttributeType.Light:
                m_spCharacterAttribute.spriteName = "icon_light";
                break;
            case Constants.AttributeType.Count:
                m_spCharacterAttribute.spriteName = "icon_fire";
                break;
            default:
                break;
        }

        var actorList = MonoSingleton<ActorManager>.Instance.GetEvolutionActorInfoList(info.EvolutionSet);
        // Each slot takes the first actor of the evolution set with the wanted rank, and for the
        // last slot also the Mutation type. When none matches, Find returns null and SetSlotInfo
        // leaves that slot untouched. A null or empty list skips all three slots.
        if (actorList != null && actorList.Count > 0)
        {
            var actorInfo = actorList.Find(x => x.RankType == Constants.RankType.Star1);
            SetSlotInfo(actorInfo, 0);

            actorInfo = actorList.Find(x => x.RankType == Constants.RankType.Star4);
            SetSlotInfo(actorInfo, 1);

            actorInfo = actorList.Find(x => x.RankType == Constants.RankType.Star6 && x.MutationType == Constants.MutationType.Mutation);
            SetSlotInfo(actorInfo, 2);
        }
    }

    private void SetSlotInfo(ActorInfo actorInfo, int index)
    {
        if (actorInfo == null)
            return;

        m_listThumbnailIcon[index].atlas = MonoSingleton<UIManager>.Instance.GetAtlas(actorInfo.AtlasThumbnail, true, null);
        m_listThumbnailIcon[index].spriteName = actorInfo.ThumbnailIcon;
        m_listTypeIcon[index].spriteName = MonoSingleton<UIManager>.Instance.GetActorSubTypeIconSpriteName(actorInfo.ActorSubType, (actorInfo.MutationType == Constants.MutationType.Mutation)? true : false);
        // Only the Champ and Minimon main types set the label text. Any other main type leaves the
        // slot label as it was.
        if (actorInfo.ActorMainType == Constants.ActorMainType.Champ)
        {
            m_listTypeLabel[index].text = MonoSingleton<UIManager>.Instance.GetUIString((actorInfo.MutationType == Constants.MutationType.Mutation) ? StringTableId.UI_Champ_Mutant : StringTableId.UI_Team_Hero, Constants.Language.Count);
        }
        else if (actorInfo.ActorMainType == Constants.ActorMainType.Minimon)
        {
            // The cast compares the enum's underlying numbers, so lower ranks must have smaller
            // values. For example, a Star1 Minimon gets UI_Team_Minimon, a non-mutated Star4
            // Minimon gets UI_Minimon_Evol, and a mutated Star6 Minimon gets UI_Minimon_Mutant.
            if((int)actorInfo.RankType < (int)Constants.RankType.Star4)
            {
                m_listTypeLabel[index].text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_Minimon, Constants.Language.Count);
            }
            else
            {
                m_listTypeLabel[index].text = MonoSingleton<UIManager>.Instance.GetUIString((actorInfo.MutationType == Constants.MutationType.Mutation) ? StringTableId.UI_Minimon_Mutant : StringTableId.UI_Minimon_Evol, Constants.Language.Count);
            }
        }
    }
}
