/* Stand-in for wininet.dll, which Mono does not have: LogInForm.resetFnt and
   MainForm.SetProxy call InternetSetOptionA to tell running programs that the
   registry's proxy settings changed. Here nothing listens for that, so it
   only answers TRUE. Built by src/ZalreNex.csproj into libwininet.so. */
int InternetSetOptionA(void *hInternet, unsigned int dwOption, void *lpBuffer, int dwBufferLength)
{
    return 1;
}
