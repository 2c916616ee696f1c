/*
 * Shows the inventory's top menu for the active inventory type. For character inventories it also
 * shows exactly one sub-button, chosen from the selected actor's rank: disassemble, evolution, or
 * compound. SetActiveMenu always hides everything first and then enables what applies. The
 * remaining helpers are rank, sale and join rules.
 */
using UnityEngine;


class TeamTopWindow : BaseWindow
{
    Transform[] m_Menu;
    Transform[] m_SubMenu;
    
    string LogTag = "TeamTopWindow : {0}";

    protected override void Init()
    {
        base.Init();

        m_Menu                                      = new Transform[ 3 ];
        m_Menu[ 0 ]                                 = transform.Find( "TopCharacter" );
        m_Menu[ 1 ]                                 = transform.Find( "TopItem" );
        m_Menu[ 2 ]                                 = transform.Find( "TopSoulStone" );

        // Indices are 0 compound, 1 evolution, 2 transcendence, 3 disassemble. SetCharacterTopMenu
        // only ever enables 0, 1 or 3.
        m_SubMenu                                   = new Transform[ 4 ];
        m_SubMenu[ 0 ]                              = m_Menu[ 0 ].Find( "ButtonCharCompound" );
        m_SubMenu[ 1 ]                              = m_Menu[ 0 ].Find( "ButtonCharEvolution" );
        m_SubMenu[ 3 ]                              = m_Menu[ 0 ].Find( "ButtonCharDisassemble" );
        m_SubMenu[ 2 ]                              = m_Menu[ 0 ].Find( "ButtonCharTranscendence" );
    }

    /// <summary>
    /// Champion and minimon types share the character menu. Any type not listed in the switch
    /// leaves every menu hidden.
    /// </summary>
    public void SetActiveMenu( TMConstants.INVEN_TYPE type)
    {
        SetAllMenuDisable();

        switch( type )
        {
            case TMConstants.INVEN_TYPE.Inven_Champ:
            case TMConstants.INVEN_TYPE.Inven_Minim:
            {
                m_Menu[ 0 ].gameObject.SetActive( true );
                SetCharacterTopMenu();
                break;
            }
            case TMConstants.INVEN_TYPE.Inven_Items:
            {
                m_Menu[ 1 ].gameObject.SetActive( true );
                break;
            }
        }
    }

    /// <summary>
    /// With no selection, compound is the default button. With a selection whose actor data is
    /// missing, all sub-buttons stay hidden.
    /// </summary>
    public void SetCharacterTopMenu()
    {            
        CharacterInfoWrapper characterInfo  = MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject;

        if( characterInfo == null )
        {     
            m_SubMenu[ 0 ].gameObject.SetActive( true );
            return;
        }

        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo( (uint)characterInfo.Id );
         
        if( actorInfo == null )
            return;

        // Disassembly is tested before evolution, so a Star6 actor gets the disassemble button
        // even if it also meets the evolution rank.
        if( IsDisAssemble( actorInfo.RankType ) )    // 분해
        {            
            m_SubMenu[ 3 ].gameObject.SetActive( true );
        }else if( IsEvolvable( actorInfo ) )               //진화 가능 
        {
            m_SubMenu[ 1 ].gameObject.SetActive( true );
        }
        else
        {
            m_SubMenu[ 0 ].gameObject.SetActive( true );
        }
    }

    public void SetAllMenuDisable()
    {
        for(int i = 0; i < 4; i++ )
        {
            m_SubMenu[ i ].gameObject.SetActive( false );
        }

        for(int i = 0; i < 3; i++ )
        {
            m_Menu[ i ].gameObject.SetActive( false );
        }
    }

    /// <summary>
    /// Compares the rank enum's integer value, so any rank cast to 3 or higher counts as evolvable.
    /// </summary>
    public bool IsEvolvable( ActorInfo actorInfo )
    {
        return ( (int)actorInfo.RankType >= 3 );
    }

    public bool IsDisAssemble( Constants.RankType rank )
    {
        return rank == Constants.RankType.Star6;
    }

    public bool IsSaleable( ActorInfo actorInfo, bool equiped )
    {
        return actorInfo.Saleable && !equiped;
    }

    /// <summary>
    /// An equipped champion cannot join, and neither can a duplicate that is not equipped. For
    /// example, an unequipped duplicate minimon returns false, while an equipped duplicate minimon
    /// returns true.
    /// </summary>
    public bool IsJoinable( Constants.ActorMainType actorMainType, bool equiped, bool duplicated )
    {
        if( ( actorMainType == Constants.ActorMainType.Champ && equiped ) 
            || ( duplicated && !equiped ) )
        {
            return false;
        }

        return true;        
    }
}
