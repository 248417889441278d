/* Stand-in for the Windows DLL user32.dll: the two functions the programs import
   (MessageBeep for Ae_MsgL0.AE_Beep, SetForegroundWindow for SyveTec.AppLauncher). */
#include <stdio.h>

int MessageBeep(int type)
{
	/* the terminal bell is the plain beep here */
	fputc('\a', stderr);
	return 1;
}

int SetForegroundWindow(void *hwnd)
{
	/* there is no window manager call to hand this to; report that nothing was switched */
	return 0;
}
