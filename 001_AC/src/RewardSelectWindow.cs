/*
 * Lets the player pick one of five attributes and receive the matching mutation stone attached to
 * a mail. Open(mail) stores the mail. Open then resets the selection to None and builds five
 * cells, and each cell click sets SelectedAttribute and refreshes. OK shows a Yes/No popup whose
 * Yes calls RequestRecvMail by name; that method sends the mail's serial, its attachment id and
 * the chosen stone id, then closes. Only SoulStone mode, the default, fills the cells.
 */
using UnityEngine;
using AC;

public class RewardSelectWindow : BaseWindow
{
    public enum RewardMode
    {
        Default = 0,
        Character,              // 캐릭터
        SoulStone,              // 환수석
    }

    /// <summary>
    /// 보상 선택 스크롤뷰
    /// </summary>
    private CustomScrollView m_SelectScrollView;
    
    /// <summary>
    /// 현재의 모드를 저장하는 변수
    /// </summary>
    private RewardMode m_Mode = RewardMode.SoulStone;

    /// <summary>
    /// 현재 선택한 속성을 기억하기 위한 변수
    /// </summary>
    public Constants.AttributeType SelectedAttribute;

    /// <summary>
    /// 현재 보상받는 메일 정보.
    /// </summary>
    private P_MAIL_LIST_ACK.Types.S_MAIL m_CurMail;

    //돌연변이 강화석 ID
    public readonly int mut_evolstone_natrue = 16;   //16 = 자연
    /// <summary>
    /// These ids are what GetAttributeMutStoneId returns and what RequestRecvMail sends as the
    /// chosen stone.
    /// </summary>
    public readonly int mut_evolstone_ice = 26;      //26 = 냉기
    public readonly int mut_evolstone_dark = 36;     //36 = 암흑
    public readonly int mut_evolstone_light = 46;    //46 = 신성
    public readonly int mut_evolstone_fire = 56;    //56 = 화염

    protected override void Init()
    {
        base.Init();

        m_SelectScrollView = transform.Find("Root/ScrollView").GetComponent<CustomScrollView>();
    }

    public override void Open()
    {
        base.Open();

        // Cleared on every open, so no cell starts marked and OK does nothing until a cell is
        // picked.
        SelectedAttribute = Constants.AttributeType.None;
        RefreshWindow();
    }

    /// <summary>
    /// The mail must be supplied through this overload before OK; the plain Open keeps whichever
    /// mail was stored last.
    /// </summary>
    public void Open(P_MAIL_LIST_ACK.Types.S_MAIL mail)
    {
        m_CurMail = mail;
        Open();
    }

    public void SetMode(RewardSelectWindow.RewardMode mode)
    {
        m_Mode = mode;
        }

    /// <summary>
    /// 창 새로고침.
    /// </summary>
    public void RefreshWindow()
    {
        // Always five cells, one per attribute.
        m_SelectScrollView.Init(5, ChangeSelectItem);
    }

    private void ChangeSelectItem(UIListItem item, int index)
    {
        // Matches the fixed count of 5 given in RefreshWindow.
        if (5 <= index)
            return;

        // Index 0 gives enum value 1 and index 4 gives value 5, so the enum order decides which
        // cell shows which stone.
        Constants.AttributeType type = (Constants.AttributeType)(index + 1); // 0은 None이므로 1 더해줌.
        RewardSelectGrid grid = item.Target.GetComponent<RewardSelectGrid>();

        switch (m_Mode)
        {
            // In Character mode the cells are left unfilled.
            case RewardMode.Character:
                break;
            case RewardMode.SoulStone:
                grid.SetInfo(type, type == SelectedAttribute);
                break;

            default:
                break;
        }

        
    }

    /// <summary>
    /// 확인버튼을 눌렀을때 다이얼로그를 띄우는 함수
    /// </summary>
    public void OnClickOk()
    {
    //강화석 null 빼주기
        EvoStoneInfo info = EvoStoneManager.Instance.GetEvoStoneInfo(GetAttributeMutStoneId(SelectedAttribute));

        // With no selection the id passed above is 0. The popup opens only when stone info is
        // found and an attribute is selected.
        if (null == info)
            return;

        if(SelectedAttribute != Constants.AttributeType.None)
        {
            // Formats the stone's localized name into the string-table template. On Yes the popup
            // calls RequestRecvMail by name.
            UIManager.Instance.PopupWindow.Open(string.Format(UIManager.Instance.GetUIString(StringTableId.UI_Post_RecvMutStone_Select), UIManager.Instance.GetUIString(info.Name)),
                PopupWindow.PopupType.YesNo,
                this.gameObject,
                "RequestRecvMail");
        }
    }

    /// <summary>
    /// 메일 받기 요청하는 함수
    /// </summary>
    private void RequestRecvMail()
    {
        // The stone id is cast to uint for the request. m_CurMail must have been set through
        // Open(mail).
        NetworkManager.Instance.RequestMailRecv(m_CurMail.Serial, m_CurMail.AttachId, (uint)GetAttributeMutStoneId(SelectedAttribute));
        Close();
    }
    
    //Constants.AttributeType으로 돌연변이 강화석 ID 가져오기
    public int GetAttributeMutStoneId(Constants.AttributeType type)
    {
        // Maps five members of the attribute enum, as they stand, to stone ids; any other value,
        // including None, gives 0.
        switch(type)
        {
            case Constants.AttributeType.StartIndex://Natural
                return mut_evolstone_natrue;
            case Constants.AttributeType.Cold://Ice
                return mut_evolstone_ice;
            case Constants.AttributeType.Dark://Dark
                return mut_evolstone_dark;
            case Constants.AttributeType.Light://Light
                return mut_evolstone_light;
            case Constants.AttributeType.Count://Fire
                return mut_evolstone_fire;

            default:
                return 0;
        }
    }
}
