/*
 * Stand-in for the Windows user32.dll calls of part 005 (Util2.cs, Taskbar.cs), mapped to
 * libuser32.so by Norvabex.Com.UI.dll.config. There is no Windows desktop here:
 *  - ToUnicode and ToAsciiEx translate a virtual key and the keyboard state (Shift down, Caps Lock
 *    on) to the character that key gives on a US keyboard layout and return how many they wrote;
 *  - FindWindow finds no window (there is no shell taskbar) and ShowWindow does nothing;
 *  - GetFocus sees no Mono window and gives 0.
 */
#include <stddef.h>
#include <stdint.h>

#define VK_SHIFT 0x10
#define VK_CAPITAL 0x14

/* the character of virtual key vk under keyboard state ks, or 0 when the key gives none */
static int us_char(unsigned vk, const unsigned char *ks)
{
    static const char digits[] = "0123456789", shifted[] = ")!@#$%^&*(";
    static const char oem[][3] = {                /* virtual key, plain, with Shift */
        { 0xBA, ';', ':' }, { 0xBB, '=', '+' }, { 0xBC, ',', '<' }, { 0xBD, '-', '_' }, { 0xBE, '.', '>' },
        { 0xBF, '/', '?' }, { 0xC0, '`', '~' }, { 0xDB, '[', '{' }, { 0xDC, '\\', '|' }, { 0xDD, ']', '}' },
        { 0xDE, '\'', '"' }, { 0x6A, '*', '*' }, { 0x6B, '+', '+' }, { 0x6D, '-', '-' }, { 0x6E, '.', '.' },
        { 0x6F, '/', '/' }, { 0x20, ' ', ' ' }, { 0x0D, '\r', '\r' }, { 0x08, '\b', '\b' }, { 0x09, '\t', '\t' },
        { 0x1B, 0x1B, 0x1B },
    };
    int shift = ks != NULL && (ks[VK_SHIFT] & 0x80);
    int caps = ks != NULL && (ks[VK_CAPITAL] & 0x01);
    size_t i;

    if (vk >= '0' && vk <= '9')
        return shift ? shifted[vk - '0'] : digits[vk - '0'];
    if (vk >= 'A' && vk <= 'Z')
        return shift != caps ? (int)vk : (int)vk + ('a' - 'A');
    if (vk >= 0x60 && vk <= 0x69)                 /* VK_NUMPAD0 .. VK_NUMPAD9 */
        return '0' + (int)(vk - 0x60);
    for (i = 0; i < sizeof oem / sizeof oem[0]; i++)
        if ((unsigned char)oem[i][0] == vk)
            return shift ? oem[i][2] : oem[i][1];
    return 0;
}

int ToUnicode(unsigned vk, unsigned scan, const unsigned char *ks, uint16_t *buf, int size, unsigned flags)
{
    int c = us_char(vk, ks);
    (void)scan; (void)flags;
    if (buf == NULL || size < 1)
        return 0;
    buf[0] = (uint16_t)c;
    if (c != 0 && size > 1)
        buf[1] = 0;
    return c != 0;
}

int ToAsciiEx(unsigned vk, unsigned scan, const unsigned char *ks, char *buf, unsigned flags, void *hkl)
{
    int c = us_char(vk, ks);
    (void)scan; (void)flags; (void)hkl;
    if (buf == NULL)
        return 0;
    buf[0] = (char)c;
    buf[1] = 0;
    return c != 0;
}

void *GetFocus(void)
{
    return NULL;
}

int FindWindow(const char *className, const char *windowText)
{
    (void)className; (void)windowText;
    return 0;
}

int ShowWindow(int hwnd, int command)
{
    (void)hwnd; (void)command;
    return 0;
}
