#!/usr/bin/env python3
# Makes the table files the game reads (SQLiteManager): each is an SQLite file holding one table "File" of
# TEXT cells, no header row, every cell stored as CypherManager.Crypt leaves it (each character XOR 127, so
# Crypt on reading gives the value back). The values below are this project's own plain start data.
# Run: python3 001_AC/Data/make_tables.py (rewrites AssetBundle/Table/*.bytes and StreamingAssets/).
import os
import sqlite3

HERE = os.path.dirname(os.path.abspath(__file__))


def crypt(value):
    return ''.join(chr(ord(c) ^ 127) for c in str(value))


def table(path, columns, rows=()):
    path = os.path.join(HERE, path)
    os.makedirs(os.path.dirname(path), exist_ok=True)
    if os.path.exists(path):
        os.remove(path)
    db = sqlite3.connect(path)
    db.execute('CREATE TABLE "File" (%s)' % ', '.join('c%d TEXT' % i for i in range(columns)))
    for row in rows:
        assert len(row) == columns, (path, row)
        db.execute('INSERT INTO "File" VALUES (%s)' % ', '.join('?' * columns), [crypt(v) for v in row])
    db.commit()
    db.close()


# Strings the start shows before the string table arrives: ID, then Korean, English, Japanese, Chinese (TC, SC).
FORWARD = {200001: 'A new version is available. Update now?', 200004: 'The patch list could not be read.',
           200005: 'Update complete.', 200006: 'Please update the game to continue.',
           60928: 'Cannot connect to the network.'}
table('StreamingAssets/ForwardStringTable.bytes', 6, [[i] + [text] * 5 for i, text in FORWARD.items()])


def tbl(name, columns, rows=()):
    table('AssetBundle/Table/%s.bytes' % name, columns, rows)


# Tables the code reads at start and copes with empty (every reader skips rows of another width).
for name, columns in zip(*[iter('''StringTable 6 ReinforceCost 5 ReinforceRate 8 EvolutionCost 4 AttendanceEventTable 4
    RankRewardTable 9 BuffIconTable 6 NicknameProhibitedWordTable 1 ChatProhibitedWordTable 1 Country 4
    Vip_Global 17 StatTable 64 ReinforceTable 4 AttributeTable 9 RewardTable 37
    TowerRoundTable 31 WorldBossTable 13 ArenaTable 7 DTWStageTable 27 GuildRaidTable 14
    EnvoysBookChapterTable 10 EnvoysBookStageTable 31 EnvoysBookStageReward 4 SideStoryTable 8
    EnvoysBookEnterCostTable 2 BrokenAbyssTable 9 GuildLevelTable 6 GuildSkillTable 8 GuildEmblemTable 4 AITable 76
    TitleTable 6 EventTable 10 RewardCodeUI 6 RewardCharTable 3 RewardItemTable 3 RewardEventUI 6
    FaceBook 3 SoulStonePassiveGradeTable 6 CubeCostTable 5 CharacterDictionaryTable 20
    CommonEffectTable 5 SummonTable 32 SkillFactorSetTable 30 SkillTable 60'''.split())] * 2):
    tbl(name, int(columns))

# Levels 1-10: cumulative experience of champion, minimon and account; account level unlocks (code 0: none).
tbl('ExpTable', 4, [[lv] + [50 * lv * (lv - 1)] * 3 for lv in range(1, 11)])
tbl('AccountLevel', 4, [[lv, 0, 0, 0] for lv in range(1, 11)])

# One general loading tip whose direction ends at once (a cut scene layout naming no cut scene).
tbl('LoadingTiptable', 12, [[1, 8, 1, 0, '', '', 0, 0, 1, 0, 0, 0]])

# Champion 10001 (rank 1, attack type, nature): stats, scales, ranges, max level 10; no art named.
tbl('CharacterTable', 70, [[10001, 0, 'champion', 0, 1, 1, 1, 1, 1, '', 1, 100, 100, 0, 10, 100, 5, 100, 0, 100, 0]
                           + [0] * 14 + [1] * 5 + [''] * 6 + [1, 1, 1, 10, 10]
                           + [0, 0, 0, 10, 5, 1, 10, 0, 1, 0, 0, 1, 1, '', '', '', 0, 0, 0]])


def item(id, kind, position=0, inventory=0, sale=0, option=0, gacha=0, grade=1):
    return [id, 0, '', 0, kind, 0, grade, 1, position] + [int(kind == 2)] * 3 + [inventory, 0, 2, 0, 1, '', '', '',
            int(sale > 0), sale, option, 10 * int(option > 0), 0, 0, 0, 0, 0, 0, gacha, 0]


# Sword 2001 (weapon, sellable, +10 attack, normal grade), sword 2002 (the same, rare grade), gold 5000, champion
# summon 3001, and the default lobby furniture 70000-70011 (housing, one per house position 100-110) that the lobby
# puts where nothing is equipped.
HOUSE = {70000: 105, 70001: 106, 70002: 104, 70003: 103, 70004: 102, 70005: 100, 70006: 101, 70007: 109, 70008: 107,
         70010: 108, 70011: 110}
tbl('ItemTable', 32, [item(2001, 2, 1, 2, 10, 3, 1), item(2002, 2, 1, 2, 10, 3, 1, grade=3), item(5000, 7, inventory=3), item(3001, 14)]
    + [item(id, 12, position) for id, position in HOUSE.items()])

# Stage 1: normal difficulty, continent 1, stage 1, battle, scene "Stage_1", no stamina cost; stage 2 the same but
# second in the continent and costing 5 stamina.
tbl('StageTable', 29, [[1, '', '', 1, 1, 1, 1, 1, 0, 1, 0, 0, '', 'Stage_1', ''] + [0] * 14,
                       [2, '', '', 1, 2, 1, 1, 1, 0, 1, 0, 0, '', 'Stage_1', '', 0, 0, 0, 5] + [0] * 10])

# The stage shop's attack buff (row 2, AttackUp), 100 gold a stage.
tbl('BuffShopTable', 4, [[2, 'attack up', 2, 100]])

# Shop 1: gold (item 5000) for 10 crystals, gold tab; shop 2: champion summon (item 3001) for 100 crystals, gacha tab;
# shop 3: nature water (reward 1271) for 10 crystals, mileage tab.
tbl('CashShopTable', 23, [[1, 'gold', 3, 0, 0, 5000, '', 2, 10, 0, '', '', 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 0],
                          [2, 'summon', 0, 0, 2, 3001, '', 2, 100, 0, '', '', 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 1],
                          [3, 'nature water', 6, 0, 0, 1271, '', 2, 10, 0, '', '', 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 0]])

# The character inventory of 10 slots extends by 4 for 10 crystals.
tbl('InventoryExtendTable', 7, [[1, 'character', 1, 10, 4, 2, 10]])

# Soul stones of nature: empty of grades 1 and 2 (ids 1 and 6, as SoulStoneManager.GetEmptySoulStoneID counts them), made 101.
tbl('SoulStoneTable', 18, [[1, 'empty', 0, 0, '', '', 1, 0, 0, 0, 0, 0, 0, 0, 1, 10, 100, 100],
                           [6, 'empty', 0, 0, '', '', 2, 0, 0, 0, 0, 0, 0, 0, 1, 20, 200, 200],
                           [101, 'made', 0, 0, '', '', 1, 1, 0, 0, 0, 0, 0, 0, 1, 10, 0, 0]])

# Evolution stones of nature, grades 1 and 2.
tbl('EvoStoneTable', 8, [[1, 1, 1, '', 0, '', '', 10], [2, 2, 1, '', 0, '', '', 20]])

# Achievement 101: a normal stage-clear chain of one step, one clear, paying 100 gold.
tbl('AchievementTable', 18, [[101, '', 0, '', 0, 2, 101, 0, 1, '', '', 1, 1, 1, 100, 0, 0, 0]])

# Tower floor 1: scene "Tower_1", 3 rounds, 100 gold.
tbl('TowerStageTable', 13, [[1, 1, '', 1, 0, 'Tower_1', 8, 0, 0, 3, 100, 0, 0]])
