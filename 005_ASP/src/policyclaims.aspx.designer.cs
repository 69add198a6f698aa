public partial class Administration_policyclaims {
}
