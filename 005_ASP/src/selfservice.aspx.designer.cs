public partial class Administration_selfservice {
}
