public partial class Administration_policyholders {
}
