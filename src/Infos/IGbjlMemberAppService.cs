/*
 * The member lookup the hub depends on to enrich reports with a name and a type.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.Gbjl.Infos.Dtos;

namespace Zalvotia.Ics.Gbjl.Infos;

public interface IGbjlMemberAppService
{
    Task<ListResultDto<GbjlMemberDto>> GetAllListAsync();

    Task<GbjlMemberDto> GetAsync(Guid id);
}
