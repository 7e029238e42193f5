/* Stand-in for the BYK native communication library BYKCommunication.dll (Windows, vendor; not available).
 * Built as libBYKCommunication.so / libBykCommunication.so, which Mono's DllImport finds beside the assemblies.
 * Every call that needs the instrument goes over TCP to the instrument stand-in (AutomatchicVisionDevice,
 * 127.0.0.1, port BYK_DEVICE_PORT or 47110): request = 4-byte length + "function\ninterface\npayload",
 * answer = 4-byte status + 4-byte length + payload. No device listening = no instrument attached. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <arpa/inet.h>
#include <netinet/in.h>
#include <sys/socket.h>

#define ERR_NO_CONNECTION 0x0A000001
#define ERR_BUFFER_TOO_SMALL 0x0A000003
#define ERR_NOT_SUPPORTED 0x0A000004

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

/* Sends one request; on success returns the device's status and a malloc'd payload (*reply, *replyLength). */
static int call(const char *function, const char *iface, const char *payload, uint32_t payloadLength, char **reply, uint32_t *replyLength)
{
    const char *portText = getenv("BYK_DEVICE_PORT");
    struct sockaddr_in address;
    uint32_t length, status;
    char *request;
    int fd, result = ERR_NO_CONNECTION;
    size_t f = strlen(function), i = strlen(iface ? iface : "");

    *reply = NULL;
    *replyLength = 0;
    memset(&address, 0, sizeof address);
    address.sin_family = AF_INET;
    address.sin_port = htons(portText ? atoi(portText) : 47110);
    address.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    fd = socket(AF_INET, SOCK_STREAM, 0);
    if (fd < 0) return ERR_NO_CONNECTION;
    if (connect(fd, (struct sockaddr *)&address, sizeof address) == 0) {
        length = (uint32_t)(f + 1 + i + 1 + payloadLength);
        request = malloc(length);
        memcpy(request, function, f);
        request[f] = '\n';
        memcpy(request + f + 1, iface ? iface : "", i);
        request[f + 1 + i] = '\n';
        if (payloadLength) memcpy(request + f + i + 2, payload, payloadLength);
        if (io(fd, &length, 4, 1) == 0 && io(fd, request, length, 1) == 0 &&
            io(fd, &status, 4, 0) == 0 && io(fd, replyLength, 4, 0) == 0) {
            *reply = malloc(*replyLength + 1);
            if (io(fd, *reply, *replyLength, 0) == 0) result = (int)status;
        }
        free(request);
    }
    close(fd);
    return result;
}

/* Copies the answer into the caller's buffer with a terminal zero. */
static int deliver(int status, char *reply, uint32_t replyLength, unsigned char *destination, uint32_t destinationLength, int *received)
{
    *received = 0;
    if (status == 0 && replyLength + 1 > destinationLength) status = ERR_BUFFER_TOO_SMALL;
    if (status == 0) {
        memcpy(destination, reply, replyLength);
        destination[replyLength] = 0;
        *received = (int)replyLength;
    }
    free(reply);
    return status;
}

int listAllInstruments(unsigned char *destination, uint32_t destinationLength, int *received)
{
    char *reply;
    uint32_t replyLength;
    int status = call("list", "", NULL, 0, &reply, &replyLength);
    if (status == ERR_NO_CONNECTION) { /* nothing attached */
        destination[0] = 0;
        *received = 0;
        return 0;
    }
    return deliver(status, reply, replyLength, destination, destinationLength, received);
}

int init(const char *user, const char *password) { return 0; }
int deInit(void) { return 0; }
void enableTCPIPConnections(void) { }
void setIPAddressRange(unsigned char *bytes) { }

int initConnection(const char *iface)
{
    char *reply;
    uint32_t replyLength;
    int status = call("open", iface, NULL, 0, &reply, &replyLength);
    free(reply);
    return status;
}

int deinitConnection(const char *iface)
{
    char *reply;
    uint32_t replyLength;
    int status = call("close", iface, NULL, 0, &reply, &replyLength);
    free(reply);
    return status;
}

int SendReceive(const char *iface, const char *data, uint32_t dataLength, unsigned char *destination, uint32_t destinationLength, int *received)
{
    char *reply;
    uint32_t replyLength;
    int status = call("xml", iface, data, (uint32_t)strlen(data), &reply, &replyLength);
    return deliver(status, reply, replyLength, destination, destinationLength, received);
}

/* Not used by the jobs: binary and split transfers, events, logging and reset. */
int Send(const char *iface, const char *data, uint32_t dataLength) { return ERR_NOT_SUPPORTED; }
int Receive(const char *iface, unsigned char *destination, uint32_t destinationLength, int *received) { *received = 0; return ERR_NOT_SUPPORTED; }
int SendReceiveBin(const char *iface, unsigned char *source, uint32_t sourceLength, unsigned char *destination, uint32_t destinationLength,
                   int *received, uint32_t commandId, uint32_t sourceId, uint32_t destinationId) { *received = 0; return ERR_NOT_SUPPORTED; }
int waitForEvent(int waitEvent, int *receivedEvent) { *receivedEvent = 0; return ERR_NOT_SUPPORTED; }
int waitForEventEx(int waitEvent, int *receivedEvent, unsigned char *identifier, uint32_t identLength, int *param) { *receivedEvent = 0; *param = 0; return ERR_NOT_SUPPORTED; }
int cancelWaitForEvent(void) { return 0; }
int waitForEventDataEx(uint32_t waitEvent, uint32_t *receivedEvent, unsigned char *identifier, uint32_t identLength, int *param,
                       unsigned char *buffer, uint32_t bufferLength, int *received) { *receivedEvent = 0; *param = 0; *received = 0; return ERR_NOT_SUPPORTED; }
int startWaitForEventAsync(void *callback) { return 0; } /* the stand-in raises no attach/detach events */
int stopWaitForEventAsync(void) { return 0; }
void getConnectionInfo(const char *iface, unsigned char *bytes, uint32_t length) { if (length) bytes[0] = 0; }
void reset(const char *iface, uint32_t flags) { }
void resetCommunication(const char *iface) { }
void registerEventMessage(uint32_t commandId) { }
void getLogFolderName(const char *iface, unsigned char *bytes, uint32_t length) { if (length) bytes[0] = 0; }
void isBusy(const char *iface) { }
