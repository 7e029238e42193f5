/* Stand-in for BYK's native USB library bykusbcom.dll (Windows, vendor; not available), which SELROTEC.Instruments
 * calls for the BYK-mac AM3 and AM6 spectrophotometers. Built as libbykusbcom.so, which Mono's
 * DllImport("bykusbcom.dll") finds beside the assemblies. Every call goes over TCP to the instruments' stand-in
 * (bykusbcom.dll, run with mono, 127.0.0.1, port BYKUSB_DEVICE_PORT or 47111): request = 4-byte length + 4-byte
 * function + 4-byte handle + bytes, answer = 4-byte status + 4-byte length + bytes. No stand-in listening = no
 * instrument on the USB bus. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <arpa/inet.h>
#include <netinet/in.h>
#include <sys/socket.h>

#define FAILED_OPENING_USB 257
#define NO_UNIT 258
#define MORE_SPACE_NEEDED 3

enum { LIST, OPEN, CLOSE, COMMAND };

static int io(int fd, void *buf, size_t n, int writing)
{
    size_t done = 0;
    while (done < n) {
        ssize_t r = writing ? write(fd, (char *)buf + done, n - done) : read(fd, (char *)buf + done, n - done);
        if (r <= 0) return -1;
        done += (size_t)r;
    }
    return 0;
}

/* Sends one request; returns the instruments' status and a malloc'd answer, or `unreachable` when nothing listens. */
static int call(int32_t function, int32_t handle, const void *data, int32_t dataLength, char **reply, int32_t *replyLength, int unreachable)
{
    const char *portText = getenv("BYKUSB_DEVICE_PORT");
    struct sockaddr_in address;
    int32_t header[3] = { 8 + dataLength, function, handle }, status;
    int fd, result = unreachable;

    *reply = NULL;
    *replyLength = 0;
    memset(&address, 0, sizeof address);
    address.sin_family = AF_INET;
    address.sin_port = htons(portText ? atoi(portText) : 47111);
    address.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    fd = socket(AF_INET, SOCK_STREAM, 0);
    if (fd < 0) return unreachable;
    if (connect(fd, (struct sockaddr *)&address, sizeof address) == 0 &&
        io(fd, header, sizeof header, 1) == 0 && (dataLength == 0 || io(fd, (void *)data, dataLength, 1) == 0) &&
        io(fd, &status, 4, 0) == 0 && io(fd, replyLength, 4, 0) == 0) {
        *reply = malloc(*replyLength + 1);
        if (io(fd, *reply, *replyLength, 0) == 0) result = status;
    }
    close(fd);
    return result;
}

/* Copies the answer into the caller's buffer with a terminal zero. */
static int deliver(int status, char *reply, int32_t replyLength, char *destination, int destinationLength, int *written)
{
    *written = 0;
    if (status == 0 && replyLength + 1 > destinationLength) status = MORE_SPACE_NEEDED;
    if (status == 0) {
        memcpy(destination, reply, replyLength);
        destination[replyLength] = 0;
        *written = replyLength;
    }
    free(reply);
    return status;
}

/* One line per attached instrument: count \t type \t description \t serial \t instrument number. */
int sicUSBListDevices(char *pRes, int dwMaxRes, int *pdwBytesWritten)
{
    char *reply;
    int32_t replyLength;
    int status = call(LIST, 0, NULL, 0, &reply, &replyLength, 0);
    return deliver(status, reply, replyLength, pRes, dwMaxRes, pdwBytesWritten);
}

int sicUSBOpen(int serialNo, int *sicHandle)
{
    char *reply;
    int32_t replyLength;
    int status = call(OPEN, serialNo, NULL, 0, &reply, &replyLength, FAILED_OPENING_USB);
    if (status == 0) *sicHandle = serialNo;
    free(reply);
    return status;
}

int sicUSBClose(int sicHandle)
{
    char *reply;
    int32_t replyLength;
    int status = call(CLOSE, sicHandle, NULL, 0, &reply, &replyLength, NO_UNIT);
    free(reply);
    return status;
}

/* pCmd: the command code as 2 bytes (little endian) followed by its parameter bytes. */
int sicUSBFmtCommand(int sicHandle, const unsigned char *pCmd, int dwCmdLen, char *pRes, int dwMaxRes, int *pdwBytesWritten)
{
    char *reply;
    int32_t replyLength;
    int status = call(COMMAND, sicHandle, pCmd, dwCmdLen, &reply, &replyLength, NO_UNIT);
    return deliver(status, reply, replyLength, pRes, dwMaxRes, pdwBytesWritten);
}

/* The raw form takes the handle as a 64-bit value and the command by reference. */
int sicUSBRawCommand(int64_t sicHandle, const unsigned char **pCmd, int dwCmdLen, char *pRes, int dwMaxRes, int *pdwBytesWritten)
{
    return sicUSBFmtCommand((int)sicHandle, *pCmd, dwCmdLen, pRes, dwMaxRes, pdwBytesWritten);
}
