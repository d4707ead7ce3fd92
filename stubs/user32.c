/* Stand-in for the Windows User32 call the emulator makes on BEL (TerminalEmulator.MessageBeep).
   There is no sound device here: it reports success, so the receive loop goes on. Mapped in
   src/App/Terminal/App.config. */
int MessageBeep(unsigned int type)
{
	(void)type;
	return 1;
}
