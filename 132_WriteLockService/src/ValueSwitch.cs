/// <summary>
/// Holds two ValueNode references and gives two static lookups that turn an integer index into a
/// fixed int through switch statements. Neither lookup reads the fields, so both can be called
/// without an instance.
/// </summary>
internal sealed class ValueSwitch
{
    /// <summary>
    /// Starts as null, since the empty constructor assigns nothing; the same holds for
    /// SecondaryNode.
    /// </summary>
    internal ValueNode PrimaryNode;
    internal ValueNode SecondaryNode;

    public ValueSwitch()
    {
    }

    /// <summary>
    /// Subtracts a fixed offset from the index before switching, so each case label counts from
    /// that offset rather than from zero.
    /// </summary>
    internal static int GetPrimaryValue(int index)
    {
        int s = index;
        switch (s - unchecked(~~607937912 + -607937835))
        {
        // Any difference without a case of its own, negatives included, returns this value, so
        // every int index gets a result.
        default:
            return ~unchecked(43205482 + 202194497 - 245399852) >> 7;
        case 17:
            return (unchecked(-714557545 - -218579726) ^ -495977799) >> 2;
        case 10:
            return 368 >> 4;
        case 3:
            return unchecked(-~0);
        case 9:
            return unchecked(~-483592000 - 545020764 + 61428767);
        case 2:
            return unchecked(-73103890 ^ -270828504) + -343931328;
        case 11:
            return unchecked((-(-899312787) ^ 567063851) - 574618182 - -233382054);
        case 0:
            return unchecked(~(~(784978704 + -361710339) - -474783346) - -51514950);
        case 1:
            return unchecked((~(-1617136966 + 543730727) ^ -521406238) - -552527362);
        case 4:
            return unchecked(-(1));
        case 5:
            return unchecked(306067462 - 306067926) >> 4;
        case 15:
            return unchecked(-(-608556195) - 608556198) << 7 >> 6;
        case 6:
            return unchecked(-(-(-569200519))) ^ -569200518;
        case 7:
            return unchecked(-(-210440099 + 210440127));
        }
    }

    /// <summary>
    /// Works in two stages: the outer switch answers three differences directly, and every other
    /// index falls into an inner switch.
    /// </summary>
    internal static int GetSecondaryValue(int index)
    {
        int s = index;
        switch (s - (unchecked(382085765 - 382079429) >> 6))
        {
        default:
            // The inner switch starts again from the original index s, not from the outer
            // difference, so its labels count from this second offset alone.
            switch (s - unchecked(-491282654 + 549839992 - 58557229))
            {
            case 7:
                return ~(unchecked(-37309449 + 37309465) >> 3);
            case 6:
                return (-238913598 ^ -238913538) >> 1;
            case 5:
                return unchecked(-(~-191741417 ^ -191741560)) >> 5;
            case 0:
                return unchecked(~461982434 - -63582508 + -38235928 - -436635886);
            case 9:
                return unchecked((-976605796 ^ 423005447) - -587423617);
            case 1:
                return ~(unchecked(26624800 + 440217337) ^ 466842141);
            case 2:
                return unchecked(497793652 - -209788567 + -707582227);
            // Indexes matched by neither switch end here.
            default:
                return unchecked(614030844 - 274458025 + -19935403) ^ -319637417;
            }
        case 0:
            return unchecked(-(1237888220 >> 2 ^ 309472056));
        case 2:
            return 1319653280 >> 1 ^ -659826661;
        case 1:
            return (215444134 ^ -215444154) >> 1;
        }
    }
}
