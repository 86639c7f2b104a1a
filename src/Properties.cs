namespace SAPARiLauncher.Properties
{
}
