/* Stand-in for the Windows spooler calls (winspool.drv) that PrinterPort makes. A document is
   piped to CUPS `lp -o raw` for the named printer, so the raw bytes reach this machine's
   stand-in printer; a name that CUPS does not know is not opened, as with the spooler.
   Mapped in src/App/Terminal/App.config. */
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <sys/wait.h>

struct printer {
	char name[256];
	int fd;
	pid_t pid;
};

int OpenPrinterA(const char *name, struct printer **handle, void *defaults)
{
	struct printer *p;
	int status = 1;
	pid_t pid = name ? fork() : -1;
	(void)defaults;
	if (pid == 0) {
		dup2(open("/dev/null", O_WRONLY), 1);
		dup2(1, 2);
		execlp("lpstat", "lpstat", "-p", name, (char *)0);
		_exit(127);
	}
	if (pid > 0)
		waitpid(pid, &status, 0);
	if (status != 0)
		return 0;
	p = calloc(1, sizeof *p);
	strncpy(p->name, name, sizeof p->name - 1);
	p->fd = -1;
	*handle = p;
	return 1;
}

int StartDocPrinterA(struct printer *p, int level, void *docinfo)
{
	int fds[2];
	(void)level; (void)docinfo;
	if (pipe(fds) != 0)
		return 0;
	p->pid = fork();
	if (p->pid == 0) {
		dup2(fds[0], 0);
		close(fds[0]);
		close(fds[1]);
		execlp("lp", "lp", "-s", "-o", "raw", "-d", p->name, (char *)0);
		_exit(127);
	}
	close(fds[0]);
	if (p->pid < 0) {
		close(fds[1]);
		return 0;
	}
	p->fd = fds[1];
	return 1;
}

int StartPagePrinter(struct printer *p) { (void)p; return 1; }
int EndPagePrinter(struct printer *p) { (void)p; return 1; }

int WritePrinter(struct printer *p, const void *buf, int count, int *written)
{
	ssize_t n = p->fd < 0 ? -1 : write(p->fd, buf, count);
	*written = n < 0 ? 0 : (int)n;
	return n == count;
}

int EndDocPrinter(struct printer *p)
{
	int status = 0;
	if (p->fd < 0)
		return 0;
	close(p->fd);
	p->fd = -1;
	waitpid(p->pid, &status, 0);
	return WIFEXITED(status) && WEXITSTATUS(status) == 0;
}

int ClosePrinter(struct printer *p)
{
	if (p->fd >= 0)
		EndDocPrinter(p);
	free(p);
	return 1;
}
