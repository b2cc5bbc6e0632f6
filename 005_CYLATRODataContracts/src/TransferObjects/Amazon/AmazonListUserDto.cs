/*
 * Holds only the key, name and active flag of an Amazon user, with no logic or validation.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Amazon
{
    using CYLATRO.Data.Contracts.Keys;

    public class AmazonListUserDto
    {
        public AmazonUserKey AmazonUserKey { get; set; }

        public string Name { get; set; }

        public bool IsActive { get; set; }
    }
}
