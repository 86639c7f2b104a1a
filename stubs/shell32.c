/* Stand-in for Windows' shell32.dll: only SHChangeNotify, which the program calls to tell the
   Windows shell that something changed. Linux has no such shell to tell, so it does nothing. */
void SHChangeNotify(long wEventId, unsigned int uFlags, const void *dwItem1, const void *dwItem2)
{
}
