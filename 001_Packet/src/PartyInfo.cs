/*
 * Shared party size limit of 3, kept as a writable static field rather than a constant.
 */
using UnityEngine;

public class PartyInfo
{
    public static int MaxPartyMember = 3;
}
