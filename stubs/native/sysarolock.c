/*
 * Stand-in for SYSAROLock.dll (loaded by SysaroLock as libSYSAROLock.so). rs_Decrypt decrypts a
 * licence key file; this stand-in holds no key, so it always refuses: it returns -1 and writes no
 * plain text.
 */
int rs_Decrypt(unsigned char *enc, int len, unsigned char *plain)
{
    (void)enc; (void)len; (void)plain;
    return -1;
}
