// Stand-in for the registry keys that every Windows user profile has. Mono's emulated registry
// starts empty, so this creates the keys the program opens when they are missing; it changes
// nothing that is already there. Run with: csharp seed_registry.cs
using Microsoft.Win32;

foreach (string key in new[] {
    @"Software\Microsoft\Windows\CurrentVersion\Policies",
    @"Software\Policies\Microsoft\Windows",
    @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run" })
{
    Registry.CurrentUser.CreateSubKey(key).Close();
}
