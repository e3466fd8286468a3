/*
 * Declares plain data shapes for parking records: a holder with a list of records, each with
 * entry, exit, card, money, vehicle and image values.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
public class JsonParser
{
    /// <summary>
    /// Public field, not a property, so it stays null until something assigns it.
    /// </summary>
    public List<array> array;
}

public class array
{
    /// <summary>
    /// Every member is Object, so no type is enforced, and readers must cast or convert each value.
    /// </summary>
    public Object carNumber { get; set; }
    public Object enterDate { get; set; }
    public Object enterChannel { get; set; }
    public Object exitDate { get; set; }
    public Object exitChannel { get; set; }
    public Object cardNumber { get; set; }
    public Object money { get; set; }
    public Object carNumImgUrl { get; set; }
    public Object carNumType { get; set; }
    public Object carNumColor { get; set; }
    public Object carType { get; set; }
    public Object carColor { get; set; }
    public Object id { get; set; }
    public Object inCarImgUrl { get; set; }
    public Object outCarImgUrl { get; set; }
}
