using System;
using System.Collections.Generic;

/// <summary>
/// One league of the rank chain, made of its links in rank order.
/// </summary>
[Serializable]
public class League {
    public List<LeagueLink> links;
}
