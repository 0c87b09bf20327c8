/*
 * Stand-in for Windows' Simple MAPI (MAPI32.DLL), which is not on this machine.
 * It implements MAPISendMail only: each message it receives is written, one item
 * a line ("To: ...", "Subject: ...", "Attachment: <path>"), to a new file in the
 * folder that the environment variable MAPI_STUB_OUTBOX names; no mail is sent.
 *
 * Build: gcc -shared -fPIC -o libMAPI32.DLL.so mapi32.c
 * Mono loads it for [DllImport("MAPI32.DLL")] from beside the program or the library path.
 *
 * Answers: SUCCESS_SUCCESS (0); MAPI_E_INVALID_RECIPS (25) without a recipient
 * (none, or an empty address once an "SMTP:" prefix is removed); MAPI_E_FAILURE (2)
 * when MAPI_STUB_OUTBOX is unset or the file cannot be written.
 */
#include <errno.h>
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>
#include <unistd.h>

/* Windows' MAPI types: ULONG and FLAGS are 32 bits, handles pointer-sized. */
typedef uint32_t ULONG;
typedef uint32_t FLAGS;
typedef uintptr_t ULONG_PTR;
typedef ULONG_PTR LHANDLE;

#define SUCCESS_SUCCESS 0
#define MAPI_E_FAILURE 2
#define MAPI_E_INVALID_RECIPS 25

typedef struct {
    ULONG ulReserved;
    ULONG ulRecipClass;
    char *lpszName;
    char *lpszAddress;
    ULONG ulEIDSize;
    void *lpEntryID;
} MapiRecipDesc;

typedef struct {
    ULONG ulReserved;
    FLAGS flFlags;
    ULONG nPosition;
    char *lpszPathName;
    char *lpszFileName;
    void *lpFileType;
} MapiFileDesc;

typedef struct {
    ULONG ulReserved;
    char *lpszSubject;
    char *lpszNoteText;
    char *lpszMessageType;
    char *lpszDateReceived;
    char *lpszConversationID;
    FLAGS flFlags;
    MapiRecipDesc *lpOriginator;
    ULONG nRecipCount;
    MapiRecipDesc *lpRecips;
    ULONG nFileCount;
    MapiFileDesc *lpFiles;
} MapiMessage;

/* The recipient's address without an "SMTP:" prefix; "" when there is none. */
static const char *address(const MapiRecipDesc *r)
{
    const char *a = r->lpszAddress ? r->lpszAddress : "";
    return strncasecmp(a, "SMTP:", 5) == 0 ? a + 5 : a;
}

/* Creates a file of a name not yet taken in dir (time, process, counter). */
static FILE *new_file(const char *dir)
{
    static unsigned counter;
    char path[4096];
    for (int tries = 0; tries < 1000; tries++) {
        snprintf(path, sizeof path, "%s/mail-%010ld-%07ld-%05u.txt",
                 dir, (long)time(NULL), (long)getpid(), counter++);
        int fd = open(path, O_WRONLY | O_CREAT | O_EXCL, 0644);
        if (fd >= 0)
            return fdopen(fd, "w");
        if (errno != EEXIST)
            return NULL;
    }
    return NULL;
}

ULONG MAPISendMail(LHANDLE lhSession, ULONG_PTR ulUIParam, MapiMessage *msg,
                   FLAGS flFlags, ULONG ulReserved)
{
    (void)lhSession; (void)ulUIParam; (void)flFlags; (void)ulReserved;
    if (!msg)
        return MAPI_E_FAILURE;
    if (msg->nRecipCount == 0 || !msg->lpRecips)
        return MAPI_E_INVALID_RECIPS;
    for (ULONG i = 0; i < msg->nRecipCount; i++)
        if (*address(&msg->lpRecips[i]) == '\0')
            return MAPI_E_INVALID_RECIPS;

    const char *dir = getenv("MAPI_STUB_OUTBOX");
    FILE *f = dir && *dir ? new_file(dir) : NULL;
    if (!f)
        return MAPI_E_FAILURE;
    for (ULONG i = 0; i < msg->nRecipCount; i++)
        fprintf(f, "To: %s\n", address(&msg->lpRecips[i]));
    fprintf(f, "Subject: %s\n", msg->lpszSubject ? msg->lpszSubject : "");
    for (ULONG i = 0; msg->lpFiles && i < msg->nFileCount; i++)
        fprintf(f, "Attachment: %s\n",
                msg->lpFiles[i].lpszPathName ? msg->lpFiles[i].lpszPathName : "");
    int failed = ferror(f);
    return fclose(f) != 0 || failed ? MAPI_E_FAILURE : SUCCESS_SUCCESS;
}
