/*
 * Turns one row of an actor table, given as an array of string cells, into an object with typed
 * fields. The ActorTableColumn enum fixes which cell index feeds which field, and the constructor
 * reads every column by that index in a single pass. Integer cells go through Convert.ToInt32 and
 * are then cast to enums or turned into flags, while decimal cells are parsed with the invariant
 * culture. After parsing, the radius and both attack ranges are multiplied by the actor's scale.
 * Squared copies of every distance are then stored beside the plain values.
 */
using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// All fields are public, and only the constructor derives the squared distances from the plain
/// ones. Changing Radius or a range later leaves its Sqr partner stale unless that partner is
/// updated too.
/// </summary>
public class ActorInfo {
	public int ID;									// アクター番号
	public int Name;								// アクターの名前文字ID
	public string Comment;							// アクターのコメント/備考
	public int Description;							// アクターの解説文字ID
	public Constants.ActorMainType ActorMainType;	// PVE用メインタイプ
	public Constants.ActorSubType ActorSubType;		// PVP用サブタイプ
	public Constants.RankType RankType;				// ランクタイプ
	public Constants.ActorCategory Category;		// アクターカテゴリ
	public Constants.AttributeType AttributeType;	// 属性タイプ
	public string Prefab;							// Prefabファイル名
	public int Level;								// キャラクター レベル
	/// <summary>
	/// The constructor fills slot 0 from the HP column, slot 2 from Damage and slot 3 from Defense.
	/// StatMultiplier uses the same slots, so callers must index by these positions.
	/// </summary>
	public  int[] Stat = new  int[4];				// ステータス HP/Dmg/Def
	public  int[] StatMultiplier = new  int[4];	// ステータスの倍数 HP/Dmg/Def
	public  int HPRegen;							// HP回復量
	public  int APRegen;							// AP回復量
	public  int CriticalRate;						// クリティカル率
	public  int HitRate;							// ヒット率
	public  int EvadeRate;							// 回避率
	/// <summary>
	/// Slots 0 to 4 come from the nature, cold, dark, light and fire columns, in that order.
	/// </summary>
	public  int[] Attributes = new  int[5];		// キャラクター 追加パラメータ(属性値 自然/寒冷/暗黒/光/炎)
	public	int	Attack1ID;							// 攻撃ID
	public	int	Attack2ID;							// 攻撃ID
	public	int	Attack3ID;							// 攻撃ID
	public	int	Attack4ID;							// 攻撃ID
	public  int SuccessValue;						// 成功率
	public  int SkillID1;							// スキルID
	public  int SkillID2;                           // スキルID
	public  int USkillID;							// ユニークスキルID
	public  int AIID;								// AI行動パターンID
	/// <summary>
	/// One table cell supplies all three components, so every scale here is uniform. Only Scale.x
	/// is used to enlarge the radius and attack ranges.
	/// </summary>
	public  Vector3 Scale;							// スケール
	public  Vector3 LobbyScale;							// ロビー上でのスケール
	public  Vector3 UIScale;							// データ選択用スケール
	public  Vector3 EffectScale;					// エフェクトスケール
	public  Vector3 CardScale;						// ショップでのスケール
	public  string AtlasThumbnail;					// サムネイル アトラス名
	public  string ThumbnailIcon;					// サムネイル画像名
	public  string AtlasHudPortrait;				// ハッドポートレート アトラス名
	public  string HudPortrait;						// ハッドポートレート画像名
	public  string AtlasPortrait;					// ポートレート アトラス名
	public  string PortraitPrefab;					// ポートレートPrefab
	public  float Radius;							// オブジェクト半径
	/// <summary>
	/// Each Sqr field is the square of its partner, taken after any scaling. These can be compared
	/// against squared distances without taking a square root.
	/// </summary>
	public  float	SqrRadius;						// オブジェクト半径　距離
	public  float AttackRange;						// 攻撃可能範囲(近距離)
	public  float SqrAttackRange;					// 攻撃可能範囲(近距離)　距離
	public  float AttackRangeLong;					// 攻撃可能範囲(遠距離)
	public  float SqrAttackRangeLong;				// 攻撃可能範囲(遠距離)　距離
	public  float SightRange;						// 視認距離
	public  float SqrSightRange;					// 視認距離 距離
	public  float TraceRange;						// 追跡距離
	public  float SqrTraceRange;					// 追跡距離 距離
	public  bool Mutationable;						// 変身の可否
	public  Constants.MutationType MutationType;	// 変身の種類
	public int EvolutionGeneralID;					// 進化ID(自身が合成からなるときに使用)
	/// <summary>
	/// Parsed with Convert.ToUInt32, so a negative cell throws OverflowException instead of
	/// wrapping.
	/// </summary>
	public uint	MaxLevel;							// レベルの上限
	public  int MaxReinforceLevel;					// 強化上限値
	public bool	Saleable;							// 売却可能信号	
	public int SalePrice;							// 売値
	public bool Disassemble;						// 分解可能フラグ
	public bool Gacha;								// ガチャ登場フラグ
	public int Shortname;							// アクター短縮名
	public int EvolutionSet;						// 素として使用されるときのセット番号
	public  float BPUp;								// 露払い得点補正: 値が大きいほど得点が増える
	public  float BPDown;							// 露払い残機数補正: 値が大きいほどBPが残る
	public  string USkillAtlas;						// ユニークスキルが所属するアトラス
	public  string USkillPortrait;					// ユニークスキルの画像
	public  string FSMFolderName;                   // HeavySword/Template/BeatupFemale/FSM/など
	public int SpeechBalloon;                       // スピーチバルーンENUM
	public int WoundGuard;                          // 負傷防止
	public bool MutationGacha;						// 変化合成ガチャ排出対象か

	/// <summary>
	/// Each value is the zero-based cell index in a row. In places the order differs from the field
	/// order; for example, MutationType is column 51 and Mutationable is column 52. Renumbering an
	/// entry changes which cell feeds which field.
	/// </summary>
	public enum ActorTableColumn {
		ID = 0,
		Name = 1,
		Comment = 2,
		Description = 3,
		MainType = 4,		// PVE用メインタイプ
		SubType = 5,		// PVP用サブタイプ
		RankType = 6,		// ランクタイプ
		Category = 7,		// カテゴリ番号（アクター種別）
		AttributeType = 8,	// 属性 0 = 無し, 1 = 自然, 2 = 寒冷, 3 = 闇, 4 = 光, 5 = 炎
		Prefab = 9,
		Level = 10,
		HP = 11,
		HPMultiplier = 12,
		HPRegen = 13,
		Damage = 14,
		DamageMultiplier = 15,
		Defense = 16,
		DefenseMultiplier = 17,
		CriticalRate = 18,
		HitRate = 19,
		EvadeRate = 20,
		NatureAttribute = 21,
		ColdAttribute = 22,
		DarkAttribute = 23,
		LightAttribute = 24,
		FireAttribute = 25,
		Attack1ID = 26,
		Attack2ID = 27,
		Attack3ID = 28,
		Attack4ID = 29,
		SuccessValue = 30,
		SkillID1 = 31,		// スキル1
		SkillID2 = 32,		// スキル2
		USkillID = 33,		// ユニークスキル
		AIID = 34,
		Scale = 35,
		LobbyScale = 36,	// ロビー用スケール
		UIScale = 37,		// データ選択用スケール
		EffectScale = 38,	// エフェクト用スケール
		CardScale = 39,		// ショップ用スケール
		AtlasThumbnail = 40,
		ThumbnailIcon = 41,
		AtlasHudPortrait = 42,
		HudPortrait = 43,
		AtlasPortrait = 44,
		PortraitPrefab = 45,
		Radius = 46,
		AttackRange = 47,
		AttackRangeLong = 48,
		SightRange = 49,
		TraceRange = 50,
		MutationType = 51,
		Mutationable = 52,
		EvolutionGeneralID = 53,
		MaxLevel = 54,
		ReinforceLimit = 55,
		Saleable = 56,
		SalePrice = 57,
		Disassemble = 58,
		Gacha = 59,
		Shortname = 60,		// 短縮名称
		EvolutionSet = 61, // - 素材としてあるgeneralIDを使用する場合使用するセット番号
		BpUp = 62,
		BpDown = 63,
		USkillAtlas = 64,	// ユニークスキルが所属するアトラスのパス
		USkillPortrait = 65,// ユニークスキルの画像
		FSMFolderName = 66,	// FSMがあるフォルダ名
		SpeechBalloon = 67,	// カットイン用スピーチバルーン
		WoundGuard = 68,	// 負傷防止
		MutationGacha = 69,	// 変化合成ガチャ対象フラグ
		/// <summary>
		/// This is not a data column but one past the last index read. A row needs at least this
		/// many cells, or the constructor's reads throw IndexOutOfRangeException.
		/// </summary>
		ColumnCount = 70
	}

	/// <summary>
	/// The row is read in place with no length or content checks. An empty cell in a numeric column
	/// makes Convert throw FormatException, while a null numeric cell yields 0. String cells are
	/// stored exactly as given.
	/// </summary>
	public ActorInfo( string[] arrInfo ) {

		ID = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.ID ] );
		Name = Convert.ToInt32( arrInfo[(int)ActorTableColumn.Name] );
		Comment = arrInfo[(int)ActorTableColumn.Comment];
		Description = Convert.ToInt32( arrInfo[(int)ActorTableColumn.Description] );
		// Casts to the Constants enums do not check that the number is a defined member, so an
		// unknown code is kept as a raw enum value.
		ActorMainType = (Constants.ActorMainType) Convert.ToInt32( arrInfo[ (int)ActorTableColumn.MainType ] );
		ActorSubType = (Constants.ActorSubType) Convert.ToInt32( arrInfo[ (int)ActorTableColumn.SubType ] );
		RankType = (Constants.RankType) Convert.ToInt32( arrInfo[ (int)ActorTableColumn.RankType ] );
		
		Category = (Constants.ActorCategory) Convert.ToInt32( arrInfo[ (int)ActorTableColumn.Category ] );
		AttributeType = (Constants.AttributeType) Convert.ToInt32( arrInfo[ (int)ActorTableColumn.AttributeType ] );
		Prefab = arrInfo[ (int)ActorTableColumn.Prefab ];
		
		Stat[ 0 ] = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.HP ] );
		StatMultiplier[ 0 ] = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.HPMultiplier ] );
		HPRegen = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.HPRegen ] );
		Stat[ 2 ] = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.Damage ] );
		StatMultiplier[ 2 ] = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.DamageMultiplier ] );
		Stat[ 3 ] = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.Defense ] );
		StatMultiplier[ 3 ] = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.DefenseMultiplier ] );
		CriticalRate = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.CriticalRate ] );
		HitRate = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.HitRate ] );
		EvadeRate = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.EvadeRate ] );
		
		Attributes[ 0 ] = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.NatureAttribute ] );
		Attributes[ 1 ] = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.ColdAttribute ] );
		Attributes[ 2 ] = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.DarkAttribute ] );
		Attributes[ 3 ] = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.LightAttribute ] );
		Attributes[ 4 ] = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.FireAttribute ] );
		
		Attack1ID = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.Attack1ID ] );
		Attack2ID = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.Attack2ID ] );
		Attack3ID = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.Attack3ID ] );
		Attack4ID = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.Attack4ID ] );
		SuccessValue = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.SuccessValue ] );
		SkillID1 = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.SkillID1 ] );
		SkillID2 = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.SkillID2 ] );
		USkillID = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.USkillID ] );

		AIID = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.AIID ] );
		// The same Scale cell is parsed three times, once per axis; for example, "1.5" gives (1.5,
		// 1.5, 1.5).
		Scale = new Vector3( 
			Convert.ToSingle( arrInfo[ (int)ActorTableColumn.Scale ], CultureInfo.InvariantCulture ),
			Convert.ToSingle( arrInfo[ (int)ActorTableColumn.Scale ], CultureInfo.InvariantCulture ),
			Convert.ToSingle( arrInfo[ (int)ActorTableColumn.Scale ], CultureInfo.InvariantCulture ) );
		LobbyScale = new Vector3(
			Convert.ToSingle( arrInfo[ (int)ActorTableColumn.LobbyScale ], CultureInfo.InvariantCulture ),
			Convert.ToSingle( arrInfo[ (int)ActorTableColumn.LobbyScale ], CultureInfo.InvariantCulture ),
			Convert.ToSingle( arrInfo[ (int)ActorTableColumn.LobbyScale ], CultureInfo.InvariantCulture ) );
		UIScale = new Vector3(
			Convert.ToSingle( arrInfo[ (int)ActorTableColumn.UIScale ], CultureInfo.InvariantCulture ),
			Convert.ToSingle( arrInfo[ (int)ActorTableColumn.UIScale ], CultureInfo.InvariantCulture ),
			Convert.ToSingle( arrInfo[ (int)ActorTableColumn.UIScale ], CultureInfo.InvariantCulture ) );
		EffectScale = new Vector3(
			Convert.ToSingle( arrInfo[ (int)ActorTableColumn.EffectScale ], CultureInfo.InvariantCulture ),
			Convert.ToSingle( arrInfo[ (int)ActorTableColumn.EffectScale ], CultureInfo.InvariantCulture ),
			Convert.ToSingle( arrInfo[ (int)ActorTableColumn.EffectScale ], CultureInfo.InvariantCulture ) );
		CardScale = new Vector3(
			Convert.ToSingle( arrInfo[ (int)ActorTableColumn.CardScale ], CultureInfo.InvariantCulture ),
			Convert.ToSingle( arrInfo[ (int)ActorTableColumn.CardScale ], CultureInfo.InvariantCulture ),
			Convert.ToSingle( arrInfo[ (int)ActorTableColumn.CardScale ], CultureInfo.InvariantCulture ) );

		AtlasThumbnail = arrInfo[ (int)ActorTableColumn.AtlasThumbnail ];
		ThumbnailIcon = arrInfo[ (int)ActorTableColumn.ThumbnailIcon ];
		AtlasHudPortrait = arrInfo[ (int)ActorTableColumn.AtlasHudPortrait ];
		HudPortrait = arrInfo[ (int)ActorTableColumn.HudPortrait ];
		AtlasPortrait = arrInfo[ (int)ActorTableColumn.AtlasPortrait ];
		PortraitPrefab = arrInfo[ (int)ActorTableColumn.PortraitPrefab ];

		// Convert.ToSingle parses with the invariant culture, so a table written with "." decimals
		// reads the same on a device whose culture uses ",". The same holds for the scale and BP
		// cells.
		Radius = Convert.ToSingle( arrInfo[ (int)ActorTableColumn.Radius ], CultureInfo.InvariantCulture );
		AttackRange = Convert.ToSingle( arrInfo[ (int)ActorTableColumn.AttackRange ], CultureInfo.InvariantCulture );
		AttackRangeLong = Convert.ToSingle( arrInfo[ (int)ActorTableColumn.AttackRangeLong ], CultureInfo.InvariantCulture );
		SightRange = Convert.ToSingle( arrInfo[ (int)ActorTableColumn.SightRange ], CultureInfo.InvariantCulture );
		TraceRange = Convert.ToSingle( arrInfo[ (int)ActorTableColumn.TraceRange ], CultureInfo.InvariantCulture );

		// Flags treat 0 as false and any other integer, including negative ones, as true.
		// Saleable, Disassemble, Gacha and MutationGacha follow the same rule.
		Mutationable = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.Mutationable ]) == 0 ? false : true;
		MutationType = (Constants.MutationType) Convert.ToInt32( arrInfo[ (int)ActorTableColumn.MutationType ]);
		
		EvolutionGeneralID = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.EvolutionGeneralID ]);
				
		MaxLevel = Convert.ToUInt32( arrInfo[ (int)ActorTableColumn.MaxLevel ]);
		// The ReinforceLimit column feeds the MaxReinforceLevel field.
		MaxReinforceLevel = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.ReinforceLimit ]);

		Saleable = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.Saleable ]) == 0 ? false : true;
		SalePrice = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.SalePrice ]);
		Disassemble = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.Disassemble ]) == 0 ? false : true;
		Gacha = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.Gacha ]) == 0 ? false : true;

		Shortname = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.Shortname] );

		EvolutionSet = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.EvolutionSet ] );

		BPUp = Convert.ToSingle( arrInfo[ (int)ActorTableColumn.BpUp ], CultureInfo.InvariantCulture );
		BPDown = Convert.ToSingle( arrInfo[ (int)ActorTableColumn.BpDown ], CultureInfo.InvariantCulture );

		USkillAtlas = arrInfo[ (int)ActorTableColumn.USkillAtlas ];
		USkillPortrait = arrInfo[ (int)ActorTableColumn.USkillPortrait ];

		FSMFolderName = arrInfo[ (int)ActorTableColumn.FSMFolderName ];

		SpeechBalloon = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.SpeechBalloon ] );

		WoundGuard = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.WoundGuard ]);

		MutationGacha = Convert.ToInt32( arrInfo[ (int)ActorTableColumn.MutationGacha ]) == 0 ? false : true;

		// 各オフセットに倍数を掛け設定する
		Radius *= Scale.x;
		// Only Radius and the two attack ranges grow with the actor's size, while SightRange and
		// TraceRange stay as read. For example, an AttackRange of 1.5 with a scale cell of 2
		// becomes 3.0.
		AttackRange *= Scale.x;
		AttackRangeLong *= Scale.x;

		// Squares are taken after the scaling above, so moving these lines earlier would store
		// squares of the unscaled values. Continuing the example, SqrAttackRange becomes 9.0, not
		// 2.25, and a Radius of 0.5 at scale 2 gives SqrRadius 1.0.
		SqrRadius = Radius * Radius;
		SqrAttackRange = AttackRange * AttackRange;
		SqrAttackRangeLong = AttackRangeLong * AttackRangeLong;
		// Sight and trace ranges are squared unscaled, so a SightRange of 10 gives a SqrSightRange
		// of 100 whatever the scale.
		SqrSightRange = SightRange * SightRange;
		SqrTraceRange = TraceRange * TraceRange;
	}
}
