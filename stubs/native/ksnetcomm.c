/*
 * Stand-in for the card terminal's ksnetcomm.dll (loaded by KSCatCreditBase as libksnetcomm.so):
 * KSCATApproval sends the request to the CAT terminal at ip:port (stubs/PayServer here) in the
 * terminal's code page, CP949, and copies its reply into resp. It returns the reply length, or -1
 * with an error text in resp. Mono hands the request string over as UTF-8, so reqLen (the CP949
 * byte count) is not used.
 */
#include <iconv.h>
#include <stdlib.h>
#include "forward.h"

#define RESP_SIZE 2048 /* KSCatCreditBase.MaxBufferSize */

int KSCATApproval(unsigned char *resp, const char *ip, int port, const char *req, int reqLen, int option)
{
    char buf[8192], *in = (char *)req, *out = buf;
    size_t inLeft = strlen(req), outLeft = sizeof buf;
    iconv_t cd = iconv_open("CP949", "UTF-8");

    if (cd == (iconv_t)-1 || iconv(cd, &in, &inLeft, &out, &outLeft) == (size_t)-1) {
        snprintf((char *)resp, RESP_SIZE, "request is not convertible to CP949");
        if (cd != (iconv_t)-1) iconv_close(cd);
        return -1;
    }
    iconv_close(cd);
    (void)reqLen; (void)option;
    return forward(ip, port, (unsigned char *)buf, (int)(out - buf), resp, RESP_SIZE, 20, (char *)resp, RESP_SIZE);
}
