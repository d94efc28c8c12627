/*
 * Stand-in for the Windows logon, which Linux lacks: advapi32 LogonUser and kernel32 CloseHandle,
 * built into libadvapi32.so and libkernel32.so for Mono's DllImport. LogonUser takes any account
 * that exists on this machine and gives its uid as the token, which Mono's WindowsIdentity takes
 * as a user id; the domain and the password are not checked. Any other name fails with
 * ERROR_LOGON_FAILURE (1326).
 */
#include <errno.h>
#include <pwd.h>
#include <stddef.h>
#include <stdint.h>

int LogonUserW(const uint16_t *username, const uint16_t *domain, const uint16_t *password,
               int logonType, int logonProvider, intptr_t *token)
{
    char name[256];
    size_t i;
    struct passwd *account;

    for (i = 0; username[i] != 0 && i < sizeof name - 1; i++)
        name[i] = (char)username[i];
    name[i] = 0;

    account = getpwnam(name);
    if (account == NULL) {
        *token = 0;
        errno = 1326;
        return 0;
    }
    *token = (intptr_t)account->pw_uid;
    return 1;
}

int CloseHandle(intptr_t handle)
{
    return 1;
}
