/* Stand-in for the Windows gdi32 call the screen paint makes (MainForm.SetTextCharacterExtra).
   Mono maps gdi32 to libgdiplus, which lacks it; this keeps the paint going with no extra
   character spacing, which is what the program asks for. Mapped in src/App/Terminal/App.config. */
int SetTextCharacterExtra(void *hdc, int extra)
{
	(void)hdc;
	(void)extra;
	return 0;
}
