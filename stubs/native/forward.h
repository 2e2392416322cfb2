/*
 * Shared by the native payment stand-ins (libNorveRix_ADSL.so, libksnetcomm.so): sends one request
 * over TCP to ip:port and reads the reply until the peer closes, the buffer is full or the timeout
 * passes. Returns the reply length, or -1 with an error text in err.
 */
#include <arpa/inet.h>
#include <errno.h>
#include <netinet/in.h>
#include <poll.h>
#include <stdio.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/time.h>
#include <unistd.h>

static int forward(const char *ip, int port, const unsigned char *req, int reqLen,
                   unsigned char *out, int cap, int timeoutSec, char *err, int errCap)
{
    struct sockaddr_in sa;
    struct timeval tv = { timeoutSec > 0 ? timeoutSec : 20, 0 };
    int fd, n, got = 0, sent = 0;

    memset(&sa, 0, sizeof sa);
    sa.sin_family = AF_INET;
    sa.sin_port = htons((unsigned short)port);
    if (inet_pton(AF_INET, ip, &sa.sin_addr) != 1) {
        snprintf(err, errCap, "bad server address [%s]", ip);
        return -1;
    }
    if ((fd = socket(AF_INET, SOCK_STREAM, 0)) < 0) {
        snprintf(err, errCap, "socket: %s", strerror(errno));
        return -1;
    }
    setsockopt(fd, SOL_SOCKET, SO_RCVTIMEO, &tv, sizeof tv);
    setsockopt(fd, SOL_SOCKET, SO_SNDTIMEO, &tv, sizeof tv);
    /* the runtime's signals interrupt blocking calls (EINTR): a connect then goes on by itself */
    if (connect(fd, (struct sockaddr *)&sa, sizeof sa) < 0) {
        struct pollfd p = { fd, POLLOUT, 0 };
        int e = errno;
        socklen_t len = sizeof e;
        if (e == EINTR) {
            while (poll(&p, 1, (int)tv.tv_sec * 1000) < 0 && errno == EINTR) ;
            e = ETIMEDOUT;
            if (p.revents & POLLOUT) getsockopt(fd, SOL_SOCKET, SO_ERROR, &e, &len);
        }
        if (e) {
            snprintf(err, errCap, "connect %s:%d: %s", ip, port, strerror(e));
            close(fd);
            return -1;
        }
    }
    while (sent < reqLen) {
        if ((n = (int)send(fd, req + sent, (size_t)(reqLen - sent), MSG_NOSIGNAL)) <= 0) {
            if (n < 0 && errno == EINTR) continue;
            snprintf(err, errCap, "send: %s", strerror(errno));
            close(fd);
            return -1;
        }
        sent += n;
    }
    while (got < cap && ((n = (int)recv(fd, out + got, (size_t)(cap - got), 0)) > 0 || (n < 0 && errno == EINTR)))
        if (n > 0) got += n;
    if (got == 0)
        snprintf(err, errCap, "no reply from %s:%d%s%s", ip, port, n < 0 ? ": " : "", n < 0 ? strerror(errno) : "");
    close(fd);
    return got > 0 ? got : -1;
}
