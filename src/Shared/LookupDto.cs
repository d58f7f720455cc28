/*
 * Pairs an id of any key type with a display string.
 */
namespace Ixtetor.Vcp.IdentityDevice.Shared
{
    public class LookupDto<TKey>
    {
        public TKey Id { get; set; }

        public string DisplayName { get; set; }
    }
}
