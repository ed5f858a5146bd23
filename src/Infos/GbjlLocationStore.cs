/*
 * Holds all reports in one append-only list that is shared as a singleton; every method locks the
 * list and materializes its query inside the lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Gbjl.Infos.Dtos;

namespace Zalvotia.Ics.Gbjl.Infos;

/// <summary>
/// Keeps the reported locations in memory, in the order reported.
/// </summary>
public class GbjlLocationStore : ISingletonDependency
{
    private readonly List<GbjlLocationDto> _locations = [];

    public virtual void Add(GbjlLocationDto location)
    {
        lock (_locations) _locations.Add(location);
    }

    public virtual List<GbjlLocationDto> GetLatest()
    {
        // Returns each member's last report, in first-seen member order: reports A1, B3, A2 give
        // [A2, B3].
        lock (_locations) return _locations.GroupBy(location => location.MemberId).Select(group => group.Last()).ToList();
    }

    public virtual List<GbjlLocationDto> GetList(Guid memberId, DateTime date)
    {
        lock (_locations) return _locations.Where(location => location.MemberId == memberId && location.Time.Date == date.Date).ToList();
    }
}
