using UnityEngine;

/// <summary>
/// Mode information window.
/// 스토리 아케이드 전투 시 상단에 뜨는 남은 시간, 적 몇마리 남았는지 표시용 
/// </summary>
public class ModeInfoWindow : BaseWindow
{
	UILabel				m_lblInfo;

	public int			WarningSecond = 10;		// 남은 시간이 이 시간 이하이면 글씨가 빨갛게 표시된다.
	public Color		WarningTextColor = Color.red;

	/// <summary>
	/// Init this instance.
	/// </summary>
	protected override void Init()
	{
		base.Init();

		m_lblInfo = transform.FindChild("Info").GetComponent<UILabel>();
	}

	/// <summary>
	/// 스톱워치 방식. 남은시간 몇분 몇초라고 계산후 표시. 
	/// </summary>
	/// <param name="minute">Minute.</param>
	/// <param name="second">Second.</param>
	public void SetTime(int minute, int second)
	{
		// Pads seconds to two digits, e.g. 1 min 5 s shows "1:05".
		m_lblInfo.text = string.Format("{0:0}:{1:00}", minute, second); 

		// The color is never set back, so the text stays warning-colored after time is added.
		if(minute <= 0 && second <= WarningSecond) 
		{
			m_lblInfo.color = WarningTextColor;
		}
	}
}
