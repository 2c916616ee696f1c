/*
 * Fills one collection-book slot. Awake caches the child sprites into m_sprUI, at positions given
 * by the COLLECT_* constants. SetInfo fills the slot from an actor's info: it grays the thumbnail
 * when the actor is not owned and shows the master marker. It also stores the actor and the slot
 * number for OnClick, which opens the collection window's info page. GetGradeString and
 * GetGradeFrame map a rank to sprite names.
 */
using UnityEngine;

public class CollectionUI : MonoBehaviour
{
    /// <summary>
    /// Indices into m_sprUI; COLLECT_UI_COUNT sets the array's length.
    /// </summary>
    public const int COLLECT_BASE   = 0;
    public const int COLLECT_GRADE  = 1;
    public const int COLLECT_LOCK   = 2;
    public const int COLLECT_MASTER = 3;
    public const int COLLECT_THUMB  = 4;
    public const int COLLECT_UI_COUNT = 5;


    private enum MINIMON_TYPE
    {
        CHAMP = 0,
        EVOLV,
        MUTAN,
        MINIM,
        COUNT,
    }


    // UISprite
    UISprite[] m_sprUI = new UISprite[COLLECT_UI_COUNT];
    private UILabel m_lblName;
    private UILabel m_lblHidden;
    private ActorInfo m_ActorInfo;
    /// <summary>
    /// Stays -1 until SetInfo stores the slot number.
    /// </summary>
    private int m_Number = -1;


    void Awake()
    {
        m_sprUI[COLLECT_BASE] = transform.Find("FrameBase").GetComponent<UISprite>();
        m_sprUI[COLLECT_GRADE] = transform.Find("GradeStar").GetComponent<UISprite>();
        m_sprUI[COLLECT_LOCK] = transform.Find("Lock").GetComponent< UISprite>();
        m_sprUI[COLLECT_MASTER] = transform.Find("Master").GetComponent<UISprite>();
        m_sprUI[COLLECT_THUMB] = transform.Find("Thumb").GetComponent<UISprite>();
        m_lblName = transform.Find("LabelName").GetComponent<UILabel>();
        m_lblHidden = transform.Find("LabelMutant").GetComponent<UILabel>();
    }
	
    public void SetInfo( ActorInfo actorInfo, int num )
    {
        // A null actor leaves the slot exactly as it was; it does not hide it.
        if (actorInfo == null)
            return;

        gameObject.SetActive(true);

        m_lblName.text = UIManager.Instance.GetUIString(actorInfo.Shortname);
        m_sprUI[COLLECT_THUMB].atlas = UIManager.Instance.GetAtlas(actorInfo.AtlasThumbnail);
        m_sprUI[COLLECT_THUMB].spriteName = actorInfo.ThumbnailIcon;
        m_sprUI[COLLECT_THUMB].gameObject.SetActive(true);
        // SetInfo always hides the lock sprite.
        m_sprUI[COLLECT_LOCK].gameObject.SetActive(false);
        // Only Star6 gets a different frame for mutation actors; see GetGradeFrame.
        m_sprUI[COLLECT_BASE].spriteName = GetGradeFrame(actorInfo.RankType, Constants.MutationType.Mutation == actorInfo.MutationType );
        m_sprUI[COLLECT_GRADE].spriteName = GetGradeString(actorInfo.RankType);
        // Resizes the star sprite to its native pixel size, because the sprite name changes with
        // rank.
        m_sprUI[COLLECT_GRADE].MakePixelPerfect();
        m_sprUI[COLLECT_MASTER].gameObject.SetActive(CollectionManager.Instance.IsMaster((uint)actorInfo.ID));
        m_lblHidden.gameObject.SetActive(false);
		// Owned actors show in full color, and actors not yet owned show grayed.
		if (CollectionManager.Instance.IsHave ((uint)actorInfo.ID)) {
			m_sprUI [COLLECT_THUMB].color = Color.white;

		} else {
			m_sprUI [COLLECT_THUMB].color = Color.gray;
		}
		
        m_ActorInfo = actorInfo;
        m_Number = num;
    }

    public void OnClick()
    {
        // Slot numbers 0 to 6 pass false and 7 or higher pass true; for example, num 3 gives false
        // and num 7 gives true.
        UIManager.Instance.CollectionWindow.SetInfoPage(m_ActorInfo, (m_Number < 7) ? false : true);
    }


    /// <summary>
    /// 미니몬 메인 등급 스프라이트 리턴
    /// </summary>
    private string GetGradeString( Constants.RankType rank)
    {
        // Any rank outside Star1 to Star7 falls back to the one-star sprite.
        switch (rank)
        {
            case Constants.RankType.Star1: return "monsterbook_minimon_grade_star1"; 
            case Constants.RankType.Star2: return "monsterbook_minimon_grade_star2"; 
            case Constants.RankType.Star3: return "monsterbook_minimon_grade_star3"; 
            case Constants.RankType.Star4: return "monsterbook_minimon_grade_star4"; 
            case Constants.RankType.Star5: return "monsterbook_minimon_grade_star5"; 
            case Constants.RankType.Star6: return "monsterbook_minimon_grade_star6"; 
            case Constants.RankType.Star7: return "monsterbook_minimon_grade_star7"; 
            default : return "monsterbook_minimon_grade_star1"; 
        }
    }
    private string GetGradeFrame(Constants.RankType rank, bool isMut)
    {
        // Star1 to Star3 and Star7 share charframe0, Star4 uses charframe1 and Star5 uses
        // charframe2. Star6 uses charframe3, or charframe4 when isMut is true.
        switch (rank)
        {
            case Constants.RankType.Star1: return "charframe0";
            case Constants.RankType.Star2: return "charframe0";
            case Constants.RankType.Star3: return "charframe0";
            case Constants.RankType.Star4: return "charframe1";
            case Constants.RankType.Star5: return "charframe2";
            case Constants.RankType.Star6: return (isMut == true)   ? "charframe4" : "charframe3";
            case Constants.RankType.Star7: return "charframe0";
            default: return "monsterbook_minimon_grade_star1";
        }
    }
}
