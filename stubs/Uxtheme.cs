// Stand-in for the outside BelvoVan.Win32Api wrapper of Windows' uxtheme.dll: only the one member
// the program calls. Mono draws no visual styles, so there is no theme to turn off.
namespace BelvoVan.Win32Api
{
    using System;

    public static class Uxtheme
    {
        public static int SetWindowTheme(IntPtr hWnd, string pszSubAppName, string pszSubIdList)
        {
            return 0;
        }
    }
}
