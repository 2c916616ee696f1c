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


# Tables the code reads at start and copes with empty.
for name in '''StringTable ReinforceCost ReinforceRate EvolutionCost AttendanceEventTable RankRewardTable BuffIconTable
    NicknameProhibitedWordTable ChatProhibitedWordTable Country Vip_Global StatTable ReinforceTable AttributeTable
    RewardTable TowerRoundTable WorldBossTable ArenaTable DTWStageTable GuildRaidTable EnvoysBookChapterTable
    EnvoysBookStageTable EnvoysBookStageReward SideStoryTable EnvoysBookEnterCostTable BrokenAbyssTable GuildLevelTable
    GuildSkillTable GuildEmblemTable AITable TitleTable EventTable RewardCodeUI RewardCharTable RewardItemTable
    RewardEventUI FaceBook SoulStonePassiveGradeTable CubeCostTable CharacterDictionaryTable CommonEffectTable
    SummonTable SkillFactorSetTable SkillTable AccountLevel'''.split():
    tbl(name, 1)

# Levels 1 and 2: cumulative experience of champion, minimon and account.
tbl('ExpTable', 4, [[1, 0, 0, 0], [2, 100, 100, 100]])

# One general loading tip whose direction ends at once (a cut scene layout naming no cut scene).
tbl('LoadingTiptable', 12, [[1, 8, 1, 0, '', '', 0, 0, 1, 0, 0, 0]])

# Champion 10001 (main type champion); no stats, no art named.
tbl('CharacterTable', 70, [[10001, 0, '', 0, 1, 0, 0, 0, 0, ''] + [0] * 30 + [''] * 6 + [0] * 18 + [''] * 3 + [0] * 3])


def item(id, position, grade=1):
    return [id, 0, '', 0, 0, 0, grade, 0, position] + [0] * 8 + [''] * 3 + [0] * 12


# Sword 2001 (weapon position, normal grade), sword 2002 (the same, rare grade), and the default lobby furniture
# 70000-70011 (one per house position 100-110) that the lobby puts where nothing is equipped.
HOUSE = {70000: 105, 70001: 106, 70002: 104, 70003: 103, 70004: 102, 70005: 100, 70006: 101, 70007: 109, 70008: 107,
         70010: 108, 70011: 110}
tbl('ItemTable', 32, [item(2001, 1), item(2002, 1, grade=3)] + [item(id, position) for id, position in HOUSE.items()])

# Stage 1: normal difficulty, continent 1, stage 1, scene "Stage_1", 5 stamina.
tbl('StageTable', 29, [[1, '', '', 1, 1, 0, 1, 0, 0, 0, 0, 0, '', 'Stage_1', '', 0, 0, 0, 5] + [0] * 10])

# The stage shop's attack buff (row 2, AttackUp), 100 gold a stage.
tbl('BuffShopTable', 4, [[2, '', 0, 100]])

# Shop 3: nature water (reward 1271).
tbl('CashShopTable', 23, [[3, '', 0, 0, 0, 1271, '', 0, 0, 0, '', ''] + [0] * 11])

# The character inventory of 10 slots extends by 4.
tbl('InventoryExtendTable', 7, [[1, '', 1, 10, 4, 0, 0]])

# Soul stones of nature: empty of grades 1 and 2 (ids 1 and 6, as SoulStoneManager.GetEmptySoulStoneID counts them), made 101.
tbl('SoulStoneTable', 18, [[1, '', 0, 0, '', '', 1, 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0],
                           [6, '', 0, 0, '', '', 2, 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0],
                           [101, '', 0, 0, '', '', 1, 1, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0]])

# Evolution stones of nature, grades 1 and 2.
tbl('EvoStoneTable', 8, [[1, 1, 1, '', 0, '', '', 0], [2, 2, 1, '', 0, '', '', 0]])

# Achievement 101: a normal stage-clear chain of one step.
tbl('AchievementTable', 18, [[101, '', 0, '', 0, 2, 101, 0, 1, '', ''] + [0] * 7])

# Tower floor 1: scene "Tower_1".
tbl('TowerStageTable', 13, [[1, 0, '', 0, 0, 'Tower_1'] + [0] * 7])
