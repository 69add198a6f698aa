public partial class Administration_cannedtext {
}
