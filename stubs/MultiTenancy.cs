// Stands in for Volo.Abp.MultiTenancy (not served here): the tenant marker the event object implements.
namespace Volo.Abp.MultiTenancy;

public interface IMultiTenant
{
    Guid? TenantId { get; }
}
