/*
 * Serial-port stand-in: the device at the other end of a COM port. It opens a pseudo-terminal pair,
 * links LINK (e.g. ./COM91, the name Mono opens for "COM91") to the pty's slave end, and serves the
 * master end: every byte received is appended to RECORD, and each chunk is answered by echoing it
 * back, as a loopback plug does. Runs until killed; then removes LINK.
 *   serialpeer LINK RECORD
 */
#define _GNU_SOURCE
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <termios.h>
#include <unistd.h>

static const char *link_path;

static void quit(int sig) { unlink(link_path); _exit(sig == SIGTERM ? 0 : 1); }

int main(int argc, char **argv)
{
    struct termios t;
    unsigned char buf[4096];
    int m, n, keep;
    FILE *rec;

    if (argc != 3) { fprintf(stderr, "usage: serialpeer LINK RECORD\n"); return 2; }
    link_path = argv[1];
    if ((m = posix_openpt(O_RDWR | O_NOCTTY)) < 0 || grantpt(m) || unlockpt(m)) { perror("pty"); return 1; }
    /* raw line discipline, so the bytes pass through unchanged in both directions */
    tcgetattr(m, &t);
    cfmakeraw(&t);
    tcsetattr(m, TCSANOW, &t);
    /* hold the slave open ourselves, so the master does not report a hangup between client opens */
    keep = open(ptsname(m), O_RDWR | O_NOCTTY);
    unlink(link_path);
    if (symlink(ptsname(m), link_path)) { perror(link_path); return 1; }
    if (!(rec = fopen(argv[2], "ab"))) { perror(argv[2]); quit(SIGINT); }
    signal(SIGTERM, quit);
    signal(SIGINT, quit);
    fcntl(m, F_SETFL, O_NONBLOCK);
    printf("%s -> %s\n", link_path, ptsname(m));
    fflush(stdout);
    for (;;) {
        struct pollfd p = { m, POLLIN, 0 };
        if (poll(&p, 1, 1000) <= 0) continue;
        n = (int)read(m, buf, sizeof buf);
        if (n <= 0) { usleep(50000); continue; }
        fwrite(buf, 1, (size_t)n, rec);
        fflush(rec);
        if (write(m, buf, (size_t)n) < 0 && errno != EAGAIN) perror("write");
    }
    (void)keep;
}
