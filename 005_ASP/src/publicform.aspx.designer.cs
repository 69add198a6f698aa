public partial class Administration_publicform {
}
