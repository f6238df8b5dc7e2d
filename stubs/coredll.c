/*
 * Stand-in for the phone's coredll.dll (Windows CE), built into libcoredll.so beside the programs.
 * The phone itself is not here: each call writes one line to standard error saying what the phone
 * was asked to do, and returns success.
 */
#include <stdio.h>

typedef struct {
    short year, month, dayOfWeek, day, hour, minute, second, milliseconds;
} SYSTEMTIME;

void *GetDesktopWindow(void)
{
    fprintf(stderr, "coredll: GetDesktopWindow\n");
    return (void *)1;
}

int SendMessage(void *hWnd, unsigned int msg, int wParam, int lParam)
{
    fprintf(stderr, "coredll: SendMessage to %p: message 0x%X, wParam %d, lParam %d\n", hWnd, msg, wParam, lParam);
    return 0;
}

int ExitWindowsEx(unsigned int flags, unsigned int reason)
{
    fprintf(stderr, "coredll: ExitWindowsEx: flags 0x%X, reason 0x%X (the phone would reset)\n", flags, reason);
    return 1;
}

unsigned int SetSystemPowerState(const char *state, unsigned int stateFlags, unsigned int options)
{
    fprintf(stderr, "coredll: SetSystemPowerState: state %s, flags 0x%X, options 0x%X (the phone wakes)\n",
            state ? state : "(none)", stateFlags, options);
    return 0;
}

int CeRunAppAtTime(const char *app, const SYSTEMTIME *time)
{
    fprintf(stderr, "coredll: CeRunAppAtTime: run %s at %04d-%02d-%02d %02d:%02d:%02d\n", app,
            time->year, time->month, time->day, time->hour, time->minute, time->second);
    return 1;
}
