/*
 * Stand-in for Windows' User32.dll, the two functions G2M calls (G2M/src/frmMain.Designer.cs).
 * There is no window of another program here, so FindWindow finds none.
 * stubs/run.sh builds it into libUser32.so, where Mono finds it for "User32.dll".
 */
#include <stddef.h>

void *FindWindow(const void *lpszClass, const void *lpszWindow)
{
	return NULL;
}

int SetForegroundWindow(void *hWnd)
{
	return 0;
}
