/*
 * Stand-in for Windows' Winmm.dll, for the Windows Forms game under Mono: PlaySound takes the
 * sound and reports it played, as no sound device is driven here.
 */
int PlaySound(const void *sound, void *module, unsigned int flags)
{
    (void)module;
    (void)flags;
    return sound != 0;
}
