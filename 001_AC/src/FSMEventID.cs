/// <summary>
/// Event identifiers numbered from zero in declaration order, EVENT_IDLE being 0, so inserting or
/// reordering a member shifts the integer value of every later one.
/// </summary>
public enum FSMEventID
{
    EVENT_IDLE = 0,
    EVENT_RUN,
    EVENT_SPRINT,
    EVENT_ATTACK1,
    EVENT_ANIMATION_FINISH,
    EVENT_SKILL1,
    EVENT_SKILL2,
    EVENT_USKILL,
    EVENT_REST,
    EVENT_EVADE,
    EVENT_WOUND,
    EVENT_STUN,
    EVENT_DIE,
    EVENT_REVIVE,
    EVENT_MOVE_FINISH,
    EVENT_LOBBY_IDLE,
    EVENT_STUN_FINISH,
    EVENT_FEAR,
    EVENT_HARDBLOW,
    EVENT_FEAR_FINISH,
    EVENT_HARDBLOW_FINISH,
    EVENT_ATTACK2,
    EVENT_ATTACK3,
    EVENT_ATTACK4,
    EVENT_APPEAR,
    EVENT_START,
    EVENT_NEARLY_TO_DEATH,
}
