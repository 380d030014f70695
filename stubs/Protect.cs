// Stand-in for the licence check: it always refuses; the licence's hidden values have no value here.
namespace was.paws
{
    public enum ProtectionStatus { Enabled, Disabled }

    public class Protect
    {
        public static readonly string A, B, C;

        public string IV { get; set; }
        public string Key { get; set; }
        public string KeyName { get; set; }
        public int Allowance { get; set; }

        public ProtectionStatus CheckProtection()
        {
            return ProtectionStatus.Disabled;
        }

        public ProtectionStatus Register(string email, string code)
        {
            return ProtectionStatus.Disabled;
        }
    }
}
