/* Stand-in for the Ixtera scale library scal_cli.dll (Windows, vendor; not available) and its server SRVCOM.EXE, which
 * Scale's PMA7500 (Scale_open, Scale_close, Scale_command) and JalteNo's EcoController (scale_open, scale_close,
 * scale_write, scale_read, scale_command, scale_force_exit) call. Built as libscal_cli.so, which Mono's
 * DllImport("scal_cli.dll") finds beside the assemblies. Every call goes over TCP to the scale's stand-in
 * (PmaScaleDevice.exe, run with mono, 127.0.0.1, port PMA_SCALE_PORT or 47113): request = 4-byte length + 4-byte
 * function + 4-byte handle + bytes, answer = 4-byte status + 4-byte length + bytes. No stand-in listening = no server
 * (-2, "Cannot connect server"). */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <arpa/inet.h>
#include <netinet/in.h>
#include <sys/socket.h>

#define CANNOT_CONNECT_SERVER -2
#define BUFFER_TOO_SMALL -13

enum { OPEN = 1, CLOSE, COMMAND };

/* The answer to the last scale_write, handed out by scale_read. */
static char written[256];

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

/* Sends one request; returns the scale's status and a malloc'd, zero-ended answer, or -2 when nothing listens. */
static int call(int32_t function, int32_t handle, const char *data, char **reply, int32_t *replyLength)
{
    const char *portText = getenv("PMA_SCALE_PORT");
    struct sockaddr_in address;
    int32_t dataLength = data ? (int32_t)strlen(data) : 0;
    int32_t header[3] = { 8 + dataLength, function, handle }, status;
    int fd, result = CANNOT_CONNECT_SERVER;

    *reply = NULL;
    *replyLength = 0;
    memset(&address, 0, sizeof address);
    address.sin_family = AF_INET;
    address.sin_port = htons(portText ? atoi(portText) : 47113);
    address.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    fd = socket(AF_INET, SOCK_STREAM, 0);
    if (fd < 0) return result;
    if (connect(fd, (struct sockaddr *)&address, sizeof address) == 0 &&
        io(fd, header, sizeof header, 1) == 0 && (dataLength == 0 || io(fd, (void *)data, dataLength, 1) == 0) &&
        io(fd, &status, 4, 0) == 0 && io(fd, replyLength, 4, 0) == 0) {
        *reply = calloc(*replyLength + 1, 1);
        if (io(fd, *reply, *replyLength, 0) == 0) result = status;
    }
    close(fd);
    if (result == CANNOT_CONNECT_SERVER) { free(*reply); *reply = NULL; *replyLength = 0; }
    return result;
}

/* Returns the handle (> 0) of the scale on comport, or an error code. */
int Scale_open(const char *comport, const char *modus)
{
    char *reply;
    int32_t replyLength;
    int status = call(OPEN, 0, comport, &reply, &replyLength);
    free(reply);
    return status;
}

int Scale_close(int handle)
{
    char *reply;
    int32_t replyLength;
    int status = call(CLOSE, handle, NULL, &reply, &replyLength);
    free(reply);
    return status;
}

/* Sends outcount characters of outdata; the answer goes into indata (at most maxdata bytes with its ending zero). */
int Scale_command(int handle, const char *outdata, int outcount, char *indata, int maxdata, int *incount)
{
    char *command = strndup(outdata, outcount), *reply;
    int32_t replyLength;
    int status = call(COMMAND, handle, command, &reply, &replyLength);
    free(command);
    *incount = 0;
    if (status >= 0 && replyLength + 1 > maxdata) status = BUFFER_TOO_SMALL;
    if (status >= 0) {
        memcpy(indata, reply, replyLength + 1);
        *incount = replyLength;
    }
    free(reply);
    return status;
}

int scale_open(const char *comport, const char *modus) { return Scale_open(comport, modus); }

int scale_close(int handle) { return Scale_close(handle); }

int scale_command(int handle, const char *outdata, unsigned int outcount, char *indata, unsigned int maxdata, unsigned int *incount)
{
    return Scale_command(handle, outdata, (int)outcount, indata, (int)maxdata, (int *)incount);
}

/* A raw write: the command goes to the scale, its answer waits for scale_read. */
int scale_write(int handle, const char *outdata, int outcount)
{
    int incount;
    written[0] = 0;
    return Scale_command(handle, outdata, outcount, written, sizeof written, &incount);
}

int scale_read(int handle, char *indata, unsigned int maxdata)
{
    size_t length = strlen(written);
    if (length + 1 > maxdata) return BUFFER_TOO_SMALL;
    memcpy(indata, written, length + 1);
    written[0] = 0;
    return (int)length;
}

/* Ends the server's hold on comport: the scale on it is closed. */
int scale_force_exit(const char *comport)
{
    char *reply;
    int32_t replyLength;
    int status = call(CLOSE, 0, comport, &reply, &replyLength);
    free(reply);
    return status;
}
