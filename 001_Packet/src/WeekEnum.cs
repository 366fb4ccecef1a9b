// DO NOT MODIFY!!
//
// GENERATED CODE

using System;

/// <summary>
/// One bit per day, with Sunday lowest; Monday | Friday gives 34.
/// </summary>
[Flags]
public enum WeekEnum
{
    Sunday = 1,
    Monday = 2,
    Tuesday = 4,
    Wednesday = 8,
    Thursday = 16,
    Friday = 32,
    Saturday = 64
}
