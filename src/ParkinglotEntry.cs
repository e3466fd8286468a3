/*
 * Declares a holder for a list of per-lot entries, each with untyped lot and count values.
 */
using System;
using System.Collections.Generic;
public class arrayList
{
    public List<ParkinglotEntry> ParkinglotEntry;
}

public class ParkinglotEntry
{
    public Object parkingLot { get; set; }
    public Object totalLot { get; set; }
    public Object idleLot { get; set; }
}
