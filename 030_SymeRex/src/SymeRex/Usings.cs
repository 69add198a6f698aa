// SelfService.Ticket and EventLogHelper are the service's own classes (part 028, namespace SiteManagerService);
// SymeRex.csproj compiles their files into this program too.
global using SiteManagerService;
