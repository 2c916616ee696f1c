/*
 * Holds one row of the VIP table as integers: a grade, a price and fifteen bonus values. The
 * string-array constructor converts each cell by position, using the Column enum as the index, so
 * the cell order in the data must match the enum order.
 */
using UnityEngine;
using System;

public class VipInfo
{
    /// <summary>
    /// Cell positions within a row; VipManager compares a row's length against ColumnCount before
    /// building a VipInfo.
    /// </summary>
    public enum Column
    {
        Vip_Grade = 0,                              // VIP 등급
        Vip_Price,                                  // VIP Point
        Expand_MaxStamina,                          // 한계스태미너 확장
        Expand_MaxTickets,                          // 한계 소환 티켓 확장
        Sale_StageShopPrice,                        // 상점 스테이지별 구매가격 할인
        Get_SoulStone_BonusRate,                    // 소울석 출력 획득량 추가획득
        Get_CharacterReinforce_BonusRate,           // 캐릭터 강화 추가획득(경험치)
        Open_GameSpeedOption,                       // 게임 - 배속 옵션 오픈
        Get_Adventure_BonusGold,                    // 모험 - 막대한 골드추가 획득
        Get_HeroTower_BonusGold,                    // 영웅탑 - 막대한 골드추가 획득
        Enter_TreasureRoom_BonusRate,               // 비밀의 방(Treasure Room) 입장기회추가
        Get_Abyss_Complete_TimeBonus,               // 심연 - 완료 보너스타임 증가
        Expand_CharacterInventory,                  // 캐릭터 인벤토리 공간 확장
        Expand_ItemInventory,                       // 무기 인벤토리 공간 확장
        Get_Guild_Exp_Bonus,                        // 길드 획득경험치 추가보너스
        Get_Helper_TimeBonus,                       // 도우미 - 추가(봉사)시간
        Get_Abyss_ChallengeBonusCount,              // 심연 - 추가 도전기회
        /// <summary>
        /// Must stay last so its value, 17, equals the number of real columns.
        /// </summary>
        ColumnCount
    };

    public int Grade;
    public int Price;
    public int MaxStamina;
    public int MaxTickets;
    public int Sale_StageShopPrice;
    public int Get_SoulStone_BonusRate;
    public int Get_CharacterReinforce_BonusRate;
    public int Open_GameSpeedOption;
    public int Get_Adventure_BonusGold;
    public int Get_HeroTower_BonusGold;
    public int Enter_TreasureRoom_BonusRate;
    public int Get_Abyss_Complete_TimeBonus;
    public int Expand_CharacterInventory;
    public int Expand_ItemInventory;
    public int Get_Guild_Exp_Bonus;
    public int Get_Helper_TimeBonus;
    public int Get_Abyss_ChallengeBonusCount;

    /// <summary>
    /// Leaves every field at 0.
    /// </summary>
    public VipInfo() { }

    /// <summary>
    /// Throws IndexOutOfRangeException on fewer than 17 cells, and FormatException or
    /// OverflowException from Convert.ToInt32 on a non-integer or out-of-range cell; a null cell
    /// converts to 0.
    /// </summary>
    public VipInfo(String[] arrInfo)
    {
        // Cells 0 and 1 give Grade and Price; e.g. a row starting "3","500" yields Grade 3 and
        // Price 500.
        Grade = Convert.ToInt32(arrInfo[(int)Column.Vip_Grade]);
        Price = Convert.ToInt32(arrInfo[(int)Column.Vip_Price]);
        MaxStamina = Convert.ToInt32(arrInfo[(int)Column.Expand_MaxStamina]);
        MaxTickets = Convert.ToInt32(arrInfo[(int)Column.Expand_MaxTickets]);
        Sale_StageShopPrice = Convert.ToInt32(arrInfo[(int)Column.Sale_StageShopPrice]);
        Get_SoulStone_BonusRate = Convert.ToInt32(arrInfo[(int)Column.Get_SoulStone_BonusRate]);
        Get_CharacterReinforce_BonusRate = Convert.ToInt32(arrInfo[(int)Column.Get_CharacterReinforce_BonusRate]);
        Open_GameSpeedOption = Convert.ToInt32(arrInfo[(int)Column.Open_GameSpeedOption]);
        Get_Adventure_BonusGold = Convert.ToInt32(arrInfo[(int)Column.Get_Adventure_BonusGold]);
        Get_HeroTower_BonusGold = Convert.ToInt32(arrInfo[(int)Column.Get_HeroTower_BonusGold]);
        Enter_TreasureRoom_BonusRate = Convert.ToInt32(arrInfo[(int)Column.Enter_TreasureRoom_BonusRate]);
        Get_Abyss_Complete_TimeBonus = Convert.ToInt32(arrInfo[(int)Column.Get_Abyss_Complete_TimeBonus]);
        Expand_CharacterInventory = Convert.ToInt32(arrInfo[(int)Column.Expand_CharacterInventory]);
        Expand_ItemInventory = Convert.ToInt32(arrInfo[(int)Column.Expand_ItemInventory]);
        Get_Guild_Exp_Bonus = Convert.ToInt32(arrInfo[(int)Column.Get_Guild_Exp_Bonus]);
        Get_Helper_TimeBonus = Convert.ToInt32(arrInfo[(int)Column.Get_Helper_TimeBonus]);
        Get_Abyss_ChallengeBonusCount = Convert.ToInt32(arrInfo[(int)Column.Get_Abyss_ChallengeBonusCount]);
    }
}
