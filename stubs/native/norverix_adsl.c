/*
 * Stand-in for the VAN vendor's NorveRix_ADSL.dll (loaded by NorveRixCreditBase as
 * libNorveRix_ADSL.so): RequestApproval forwards the request telegram to the VAN server at ip:port
 * (stubs/PayServer here) and copies its reply into recv. It returns the reply length, or -1 with an
 * error text in recv. When NORVABEX_VAN_TRACE names a file, each call appends "media port length".
 */
#include <stdlib.h>
#include "forward.h"

#define RECV_SIZE 2048 /* NorveRixCreditBase.MaxBufferSize; the caller does not pass it */

int RequestApproval(unsigned char *ip, int port, int media, unsigned char *req, int reqLen,
                    unsigned char *recv, int rTimeout, int cOption)
{
    char addr[16];
    int i, n;
    const char *trace = getenv("NORVABEX_VAN_TRACE");

    /* ip is the address text without a terminating NUL: take its leading digits and dots only */
    for (i = 0; i < 15 && ((ip[i] >= '0' && ip[i] <= '9') || ip[i] == '.'); i++)
        addr[i] = (char)ip[i];
    addr[i] = 0;
    if (trace && *trace) {
        FILE *f = fopen(trace, "a");
        if (f) { fprintf(f, "%d %d %d\n", media, port, reqLen); fclose(f); }
    }
    n = forward(addr, port, req, reqLen, recv, RECV_SIZE, rTimeout, (char *)recv, RECV_SIZE);
    (void)cOption;
    return n;
}
