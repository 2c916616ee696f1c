using System;

/// <summary>
/// 패키지 프로모션 하나. 한 창에 1~3개의 구매 버튼이 있고, 버튼마다 상품 하나가 붙는다.
/// ID 는 버튼별 패키지 번호(하루 안 보기 설정의 키), Path 는 배너 이미지 이름의 앞부분이다.
/// </summary>
public class Promotion
{
	public int[] ID;
	public Seltaria.ProductInfo[] ProductInfo;
	public string[] Money;
	public int Pack_Count;
	public string Path;
	/// <summary>
	/// 구매 버튼을 누르면 그 버튼의 ID 문자열로 불린다.
	/// </summary>
	public Action<string> BuyCallBack;
}
