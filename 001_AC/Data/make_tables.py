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
for name in '''StringTable ReinforceRate AttendanceEventTable RankRewardTable BuffIconTable
    NicknameProhibitedWordTable ChatProhibitedWordTable Country StatTable ReinforceTable AttributeTable
    RewardTable EnvoysBookChapterTable EnvoysBookStageReward SideStoryTable EnvoysBookEnterCostTable GuildLevelTable
    GuildSkillTable AITable TitleTable EventTable RewardCharTable RewardItemTable
    RewardEventUI FaceBook SoulStonePassiveGradeTable CharacterDictionaryTable CommonEffectTable
    SummonTable SkillFactorSetTable SkillTable AccountLevel'''.split():
    tbl(name, 1)

# Levels 1 and 2: cumulative experience of champion, minimon and account.
tbl('ExpTable', 4, [[1, 0, 0, 0], [2, 100, 100, 100]])

# One general loading tip whose direction ends at once (a cut scene layout naming no cut scene).
tbl('LoadingTiptable', 12, [[1, 8, 1, 0, '', '', 0, 0, 1, 0, 0, 0]])


def character(id, main_type, rank, attribute=0, evolution=0, max_level=1, enchant=1, saleable=1, price=50):
    return ([id, 0, '', 0, main_type, 0, rank, 0, attribute, ''] + [0] * 30 + [''] * 6 + [0] * 7
            + [evolution, max_level, enchant, saleable, price] + [0] * 6 + [''] * 3 + [0] * 3)


# Champion 10001 (main type champion, one star, max level 1 and enchant 1, saleable for 50, evolving into 10002);
# champion 10002 of six stars, which disassembly takes; minimon 20001 of four stars and nature (a team's minimon
# slots, a grade 1 nature soul stone's material); monster 30001 (stage 1's and the tower's monsters). No stats, no
# art named.
tbl('CharacterTable', 70, [character(10001, 1, 1, evolution=10002), character(10002, 1, 6), character(20001, 2, 4, 1),
                           character(30001, 3, 1, saleable=0, price=0)])

# The cost of a step from enchant 0 of a one-star character or a normal item (rank, step, minimon, champion, item
# gold), and of evolving a one-star (or four-star) character or upgrading a first-grade (or unique) evolution stone
# (rank, minimon, champion, stone gold).
tbl('ReinforceCost', 5, [[1, 1, 100, 100, 100]])
tbl('EvolutionCost', 4, [[1, 100, 100, 100], [4, 100, 100, 100]])

# The cube compose of normal items: 2 cubes, no premium cube or ori, 100 gold.
tbl('CubeCostTable', 5, [[1, 2, 0, 0, 100]])


def item(id, type, position=0, grade=1):
    return [id, 0, '', 0, type, 0, grade, 0, position] + [0] * 8 + [''] * 3 + [1, 10] + [0] * 10


# Swords 2001 (weapon position, normal grade) and 2002 (rare grade); the default lobby furniture 70000-70011 (one per
# house position 100-110) that the lobby puts where nothing is equipped; all saleable for 10. The shop's goods: gold
# 1001, stamina 1002, ticket 1003, a character summon 1004, an equipment summon 1005, a furniture summon 1006, a buff
# 1007 and nature water 1271.
HOUSE = {70000: 105, 70001: 106, 70002: 104, 70003: 103, 70004: 102, 70005: 100, 70006: 101, 70007: 109, 70008: 107,
         70010: 108, 70011: 110}
GOODS = {1001: 7, 1002: 8, 1003: 9, 1004: 13, 1005: 15, 1006: 20, 1007: 5, 1271: 0}
tbl('ItemTable', 32, [item(2001, 2, 1), item(2002, 2, 1, grade=3)] + [item(id, 12, position) for id, position in HOUSE.items()]
    + [item(id, type) for id, type in GOODS.items()])


def stage(id, index, scene, mobs=''):
    return [id, '', '', 1, index, 0, 1, 0, 0, 1, 0, 0, '', scene, mobs, 0, 0, 0, 5, 0, 0, 0, 120, 60] + [0] * 5


# Stages 1 and 2 of continent 1, normal difficulty: battles (a campaign type) of 5 stamina, scenes "Stage_1" and
# "Stage_2", two stars within 120 seconds and three within 60; stage 1's monster is 30001.
tbl('StageTable', 29, [stage(1, 1, 'Stage_1', '30001'), stage(2, 2, 'Stage_2')])

# The stage shop's attack buff (row 2, AttackUp) and defense buff (row 3, DefenseUp, buff skill 3), 100 gold a stage.
tbl('BuffShopTable', 4, [[2, '', 0, 100], [3, '', 3, 100]])


def shop(id, mode, item, price, purchase=2, grade=0, group=0):
    return [id, '', mode, 0, grade, item, '', purchase, price, 0, '', ''] + [0] * 9 + [1, group]


# One product a shop tab: 100 gold (1), a character summon (2, 100 gems), nature water (3, the spirit tab), stamina
# (4) and a ticket (5) on the keys tab, a buff (6, 100 gold), a furniture summon (7, the housing tab), an equipment
# summon (8, 100 gems); 10 gems where no price is named. On the summon tab also the 10+1 character summon (9, a set,
# 1000 gems) and the free normal character summon (10).
tbl('CashShopTable', 23, [shop(1, 3, 1001, 10), shop(2, 0, 1004, 100, grade=1), shop(3, 6, 1271, 10), shop(4, 2, 1002, 10),
                          shop(5, 2, 1003, 10), shop(6, 1, 1007, 100, purchase=1), shop(7, 5, 1006, 10), shop(8, 0, 1005, 100),
                          shop(9, 0, 1004, 1000, grade=4), shop(10, 0, 1004, 0, purchase=6, grade=2, group=1)])

# The character inventory of 10 slots extends by 4.
tbl('InventoryExtendTable', 7, [[1, '', 1, 10, 4, 0, 0]])

# Soul stones of nature: empty of grades 1 and 2 (ids 1 and 6, as SoulStoneManager.GetEmptySoulStoneID counts them), made 101.
tbl('SoulStoneTable', 18, [[1, '', 0, 0, '', '', 1, 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0],
                           [6, '', 0, 0, '', '', 2, 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0],
                           [101, '', 0, 0, '', '', 1, 1, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0]])

# Evolution stones of nature, grades 1 and 2, a unique one (4) that upgrades into the epic one (5) whose spirit
# upgrade and re-combine cost 10, and a legendary one (6) that the spirit upgrade makes.
tbl('EvoStoneTable', 8, [[1, 1, 1, '', 0, '', '', 0], [2, 2, 1, '', 0, '', '', 0], [4, 4, 1, '', 0, '', '', 0],
                         [5, 5, 1, '', 0, '', '', 10], [6, 6, 1, '', 0, '', '', 0]])

# The reward code of nature water (1271), which the spirit upgrade's ACK names.
tbl('RewardCodeUI', 6, [[1271, 0, '', '', '', '']])

# Achievement 101: a normal stage-clear chain of one step. Achievement 201: a server event of one step, 2020-2099.
tbl('AchievementTable', 18, [[101, '', 0, '', 0, 2, 101, 0, 1, '', ''] + [0] * 7,
                             [201, '', 0, '', 2, 2, 201, 0, 1, '2020-1-1', '2099-12-31', 0, 1] + [0] * 5])

# Tower floor 1: scene "Tower_1", two rounds of one monster 30001 each.
tbl('TowerStageTable', 13, [[1, 0, '', 1, 0, 'Tower_1', 8, 0, 0, 2, 0, 0, 0]])
tbl('TowerRoundTable', 31, [[1, round, 0, 30001, 1, 1] + [0] * 24 + [''] for round in (1, 2)])

# World boss 1 (scene "WorldBoss_1"); arena stage 3000 (scene "Arena_3000", 2 scale); the day-of-week stage of day 3
# (normal difficulty, scene "Week_1", 2 scale); the guild raid of day 3 (scene "GuildRaid_1", 3 tries a day); story
# stage 20000, the first (scene "Story_20000", 2 scale); abyss mission 8 of nature (normal difficulty, an hour).
tbl('WorldBossTable', 13, [[1, 1, '', 1, 0, 0, 'WorldBoss_1', 30001, 0, 0, 0, 0, 0]])
tbl('ArenaTable', 7, [[3000, 'Arena_3000', 2, 0, 0, 0, 0]])
tbl('DTWStageTable', 27, [[1, 0, 0, '', 0, 3, 1, 1, 1, '', '', '', '', 0, 'Week_1', '', 2] + [0] * 7 + ['', '', 0]])
tbl('GuildRaidTable', 14, [[1, '', 0, 0, 'GuildRaid_1', 30001, 3, 0, 3, 0, 0, 0, 0, 0]])
tbl('EnvoysBookStageTable', 31, [[20000, '', '', 1, 1, 0, 1, 0, 0, 1, 0, 0, '', 'Story_20000', '', 0, 0, 0, 2, 0, 0, 0, 120, 60]
                                 + [0] * 4 + ['', '', 0]])
tbl('BrokenAbyssTable', 9, [[8, 0, 0, '', 1, 3600, 1, 0, 0]])

# Guild emblems 1-3 (the emblem picker's cells), naming no atlas or sprite.
tbl('GuildEmblemTable', 4, [[id, '', '', ''] for id in (1, 2, 3)])

# VIP grade 1 from 100 points, with no options.
tbl('Vip_Global', 17, [[1, 100] + [0] * 15])
