/* Stand-in for the MacBeth ColorChecker G630 library MB32.dll (Windows, vendor; not available), which
 * SELROTEC.Instruments calls for the instrument on a COM port. Built as libMB32.so, which Mono's DllImport("MB32.dll")
 * finds beside the assemblies. Every call that needs the instrument goes over TCP to the instrument's stand-in
 * (MB32.dll, run with mono, 127.0.0.1, port MB32_DEVICE_PORT or 47112): request = 4-byte length +
 * "function\nport\nargument...", answer = 2-byte status + 4-byte length + "field\nfield...", reflectances as integers
 * in millionths. No stand-in listening = not connected (-4). */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <arpa/inet.h>
#include <netinet/in.h>
#include <sys/socket.h>

#define NOT_CONNECTED (-4)
#define MAX_FIELDS 16

static char *answer;
static char *field[MAX_FIELDS];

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

/* Sends "function\nport\narg\narg..."; the answer's fields are left in field[] (empty when missing). */
static short call(const char *function, int port, int count, const char *a, const char *b, const char *c)
{
    const char *portText = getenv("MB32_DEVICE_PORT"), *args[3] = { a, b, c };
    struct sockaddr_in address;
    char request[2048];
    int32_t length, answerLength;
    int16_t status = NOT_CONNECTED;
    int fd, i, n = 0;
    char *p;

    free(answer);
    answer = NULL;
    for (i = 0; i < MAX_FIELDS; i++) field[i] = "";
    length = snprintf(request, sizeof request, "%s\n%d", function, port);
    for (i = 0; i < count; i++) length += snprintf(request + length, sizeof request - length, "\n%s", args[i] ? args[i] : "");
    memset(&address, 0, sizeof address);
    address.sin_family = AF_INET;
    address.sin_port = htons(portText ? atoi(portText) : 47112);
    address.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    fd = socket(AF_INET, SOCK_STREAM, 0);
    if (fd < 0) return NOT_CONNECTED;
    if (connect(fd, (struct sockaddr *)&address, sizeof address) == 0 &&
        io(fd, &length, 4, 1) == 0 && io(fd, request, length, 1) == 0 &&
        io(fd, &status, 2, 0) == 0 && io(fd, &answerLength, 4, 0) == 0) {
        answer = malloc(answerLength + 1);
        if (io(fd, answer, answerLength, 0) == 0) {
            answer[answerLength] = 0;
            for (p = answer; n < MAX_FIELDS; n++) {
                field[n] = p;
                if (!(p = strchr(p, '\n'))) break;
                *p++ = 0;
            }
        } else status = NOT_CONNECTED;
    } else status = NOT_CONNECTED;
    close(fd);
    return status;
}

/* Copies field i into a caller's buffer of `size` characters. */
static void put(char *destination, int i, size_t size)
{
    if (!destination) return;
    strncpy(destination, field[i], size - 1);
    destination[size - 1] = 0;
}

/* Reads field i, reflectances as integers in millionths separated by spaces. */
static void values(double *destination, int i)
{
    char *p = field[i], *end;
    long long v;
    while (*p) {
        v = strtoll(p, &end, 10);
        if (end == p) break;
        *destination++ = v / 1000000.0;
        p = end;
    }
}

short MacbethSignon(short port, char *version) { short s = call("Signon", port, 0, 0, 0, 0); put(version, 0, 132); return s; }
int MacbethVersion(int port, char *version) { int s = call("Version", port, 0, 0, 0, 0); put(version, 0, 21); return s; }
int MacbethDLLVersion(int port, char *version) { int s = call("DLLVersion", port, 0, 0, 0, 0); put(version, 0, 21); return s; }
int MacbethReset(int port, char *instrument) { int s = call("Reset", port, 0, 0, 0, 0); put(instrument, 0, 16); return s; }
short MacbethSetPort(short port, short lineSpeed, short parity, short stopBit, short totalSize, short maxTimeout, short readTimer, short loadTimer)
{
    return call("SetPort", port, 0, 0, 0, 0);
}
short ClosePort(short port) { return call("ClosePort", port, 0, 0, 0, 0); }
short MacbethCalibrateBlack(short port) { return call("CalibrateBlack", port, 0, 0, 0, 0); }
short MacbethCalibrateWhite(short port) { return call("CalibrateWhite", port, 0, 0, 0, 0); }
short MacbethCalibrate(short port) { return call("Calibrate", port, 0, 0, 0, 0); }
short MacbethCarMakeAdd(short port, const char *name) { return call("CarMakeAdd", port, 1, name, 0, 0); }
short MacbethCarMakeClear(short port) { return call("CarMakeClear", port, 0, 0, 0, 0); }
short MacbethLanguageDownload(short port, const char *fileName) { return call("LanguageDownload", port, 1, fileName, 0, 0); }

short MacbethStatus(short port, char *status25, char *status45, char *status110)
{
    short s = call("Status", port, 0, 0, 0, 0);
    put(status25, 0, 20); put(status45, 1, 20); put(status110, 2, 20);
    return s;
}

/* Reads one status text of MacbethStatus: -12 when the angle needs calibration, else 0. */
short MacbethStatusCheck(const char *status) { return status && strstr(status, "CALIBRATE") ? -12 : 0; }

short MacbethMeasure(short port, const char *command, char *status25, char *status45, char *status110, double *reflections, int32_t windowHandle)
{
    short s = call("Measure", port, 1, command, 0, 0);
    put(status25, 0, 200); put(status45, 1, 200); put(status110, 2, 200);
    values(reflections, 3);
    return s;
}

short MacbethWorklistDownloadFirst(short port, const char *worklist, const char *panelName, const char *ownerName, short *freeSlots)
{
    short s = call("WorklistDownloadFirst", port, 3, worklist, panelName, ownerName);
    *freeSlots = (short)atoi(field[0]);
    return s;
}

short MacbethWorklistDownloadNext(short port, const char *panelName, const char *ownerName)
{
    return call("WorklistDownloadNext", port, 2, panelName, ownerName, 0);
}

/* Fields of a measured record: panel, date, time, reflectances, owner, coarseness, instrument. */
static void record(int i, char *panelName, char *date, char *time, double *reflections, char *ownerName, char *coarseness, char *instrument)
{
    put(panelName, i, 200); put(date, i + 1, 200); put(time, i + 2, 200);
    values(reflections, i + 3);
    put(ownerName, i + 4, 200); put(coarseness, i + 5, 200); put(instrument, i + 6, 200);
}

short MacbethWorklistUploadFirst(short port, char *worklist, char *panelName, char *date, char *time, double *reflections,
                                 char *ownerName, char *coarseness, char *instrument, short *freeSlots)
{
    short s = call("WorklistUploadFirst", port, 0, 0, 0, 0);
    put(worklist, 0, 200);
    record(1, panelName, date, time, reflections, ownerName, coarseness, instrument);
    *freeSlots = (short)atoi(field[8]);
    return s;
}

short MacbethWorklistUploadNext(short port, char *panelName, char *date, char *time, double *reflections, char *ownerName, char *coarseness, char *instrument)
{
    short s = call("WorklistUploadNext", port, 0, 0, 0, 0);
    record(0, panelName, date, time, reflections, ownerName, coarseness, instrument);
    return s;
}

short MacbethWorklistUploadEnd(short port) { return call("WorklistUploadEnd", port, 0, 0, 0, 0); }
short GetStackTrace(char *message) { if (message) message[0] = 0; return 0; }
short EnableLogging(int enable) { return 0; }
