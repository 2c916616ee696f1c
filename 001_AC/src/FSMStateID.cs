/// <summary>
/// Lists state identifiers with implicit values in declaration order, so STATE_ATTACK1 is 0 and
/// STATE_NEARLY_TO_DEATH is 20.
/// </summary>
public enum FSMStateID
{
    STATE_ATTACK1,
    STATE_ATTACK2,
    STATE_ATTACK3,
    STATE_ATTACK4,
    STATE_DIE,
    STATE_EVADE,
    STATE_IDLE,
    STATE_REST,
    STATE_RUN,
    STATE_SKILL1,
    STATE_SKILL2,
    STATE_SPRINT,
    STATE_STUN,
    STATE_USKILL,
    STATE_WOUND,
    STATE_LOBBY_IDLE,
    STATE_FEAR,
    STATE_HARDBLOW,
    STATE_APPEAR,
    STATE_START,
    STATE_NEARLY_TO_DEATH
}
