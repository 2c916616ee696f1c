/*
 * One gacha egg that cracks on click and may step up in color until it matches the character's
 * rank. OnClickEggs starts the crack animation and Update polls for its end. If the egg rank still
 * differs from the character's rank, a higher egg replaces this one; otherwise the character is
 * revealed and the set window refreshed.
 */
using UnityEngine;
using AC;

public class GachaEggs : MonoBehaviour {

	CharacterUI m_characterUI;
	Animation m_aniCrack;

	public bool  IsOpen  { get; set; }

	public void Awake()
	{
		m_characterUI = transform.Find("Root/Ani_Crack/CharacterUI").GetComponent<CharacterUI>();
		m_aniCrack	  = transform.Find("Root/Ani_Crack").GetComponent<Animation>();
		IsOpen		  = false;
	}
	void Update()
	{
		if(bAniPlay && !m_aniCrack.isPlaying)
		{
			bAniPlay = false;

			if( null != m_characterUI && 
			   null != m_characterUI.CharacterInfo )
			{
				ActorInfo character = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)m_characterUI.CharacterInfo.Id);

				if( character != null && character.RankType != m_EggRank )
				{
					Object pEggCharactor;
					// Rank Star3 spawns the blue egg at Star4 and Star4 the gold egg at Star5; any
					// other rank spawns the purple egg at the next rank. The new egg starts
					// unopened, so it needs its own click.
					if(m_EggRank == Constants.RankType.Star3)
					{
						pEggCharactor = MonoSingleton<ResourceManager>.Instance.InstantiateResource("UI/Eggs_Blue") as GameObject;
					}
					else if(m_EggRank == Constants.RankType.Star4)
					{
						pEggCharactor = MonoSingleton<ResourceManager>.Instance.InstantiateResource("UI/Eggs_Gold") as GameObject;
					}
					else
					{
						pEggCharactor = MonoSingleton<ResourceManager>.Instance.InstantiateResource("UI/Eggs_Purple") as GameObject;
					}
					
					(pEggCharactor as GameObject).transform.parent = this.transform.parent;
					(pEggCharactor as GameObject).transform.localPosition = Vector3.zero;
					(pEggCharactor as GameObject).transform.localScale = Vector3.one;

					GachaEggs goEggs = (pEggCharactor as GameObject).transform.GetComponent<GachaEggs>();
					if( null != goEggs )
					{
						goEggs.SetInfo(m_characterUI.CharacterInfo);

						goEggs.SetEggRank(m_EggRank+1);
					}
					
					Destroy(this.gameObject);
					return;
				}

				// Takes the animation's enabled flag, which OnClickEggs turned on, so the set
				// window now counts this egg as opened.
				IsOpen = m_aniCrack.enabled;
				m_characterUI.gameObject.SetActive(true);

				if(character.RankType > Constants.RankType.Star4)
				{
					MonoSingleton<NetworkManager>.Instance.RequestChatGain(MonoSingleton<AccountManager>.Instance.Nickname, true, (uint)character.ID, WelviVik.EGainPlace.EGP_SHOP_300);
				}

				MonoSingleton<UIManager>.Instance.GachaSetWindow.RefreshWindow();
			}	
		}
	}

	Constants.RankType m_EggRank;

	bool bAniPlay = false;

	public void OnClickEggs()
	{
		m_characterUI.gameObject.SetActive(false);

		m_aniCrack.enabled = true;
		m_aniCrack.Play();

		// Update acts only once this flag is set and the animation has stopped.
		bAniPlay = true;
	}

	public void SetInfo(CharacterInfoWrapper character)
	{
		if( character == null )
			return;

		m_characterUI.SetCharacterInfo(character);
	}

	public void SetEggRank(Constants.RankType rank)
	{
		m_EggRank = rank;
	}
}
