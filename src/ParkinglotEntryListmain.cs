/*
 * Declares page and spot-count shapes, and a top-level holder that pairs the entry list with a
 * pager.
 */
using System;

class pagerJson
{
    public Object pageSize { get; set; }
    public Object currentPage { get; set; }
}
class itema
{
    public Object totalSpots { get; set; }
    public Object idleSpots { get; set; }
}

public class ParkinglotEntryListmain
{
    public arrayList arrayList;
    /// <summary>
    /// Typed as Object rather than pagerJson, so nothing here ties it to that class.
    /// </summary>
    public Object pager { get; set; }
}
