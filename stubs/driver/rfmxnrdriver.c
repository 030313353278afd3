/*
 * Stand-in for the RF signal analyzer's instrument driver (the native library that the NR
 * personality calls). It is not the driver: it measures nothing and drives no hardware. It keeps,
 * per session, the signals (with their personality) and lists, attribute values per selector and
 * attribute id, a reference waveform and noise calibration validity per signal or list, and the
 * last error, and computes its answers from what it is given. Only the entry points that the
 * library reaches are exported.
 */
#include <ctype.h>
#include <math.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

#define ERR_INVALID_SESSION (-380100)
#define ERR_INVALID_SELECTOR (-380101)
#define ERR_NOT_FOUND (-380102)
#define ERR_NO_REFERENCE_WAVEFORM (-380103)
#define ERR_INVALID_ARGUMENT (-380104)
#define WARN_REFERENCE_LEVEL_COERCED (380300)

#define NR_PERSONALITY 256
#define ATTR_REFERENCE_LEVEL 9437186
#define ATTR_MODACC_NOISE_COMPENSATION_ENABLED 9453714
#define ATTR_MODACC_MEASUREMENT_MODE 9453717
#define MIN_REFERENCE_LEVEL (-130.0)
#define NAME_SIZE 256

typedef struct {
    char name[NAME_SIZE];
    int isList;
    int isDefault;
    int personality;
    int calibrationValid;
    float *waveform; /* I, Q pairs */
    int waveformLength;
} target_t;

typedef struct {
    char key[2 * NAME_SIZE];
    int id;
    double value;
} attribute_t;

typedef struct {
    int open;
    target_t *targets;
    int targetCount;
    attribute_t *attributes;
    int attributeCount;
    int lastErrorCode;
    char lastError[2 * NAME_SIZE + 128];
} session_t;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static session_t *sessions;
static int sessionCount;
static int lastErrorCode;
static char lastError[2 * NAME_SIZE + 128];

static const char *describe(int code)
{
    switch (code) {
    case 0: return "";
    case ERR_INVALID_SESSION: return "The instrument session handle is not valid.";
    case ERR_INVALID_SELECTOR: return "The selector string is not valid.";
    case ERR_NOT_FOUND: return "The signal or list does not exist in this session.";
    case ERR_NO_REFERENCE_WAVEFORM: return "No reference waveform is configured.";
    case ERR_INVALID_ARGUMENT: return "An argument is not valid.";
    case WARN_REFERENCE_LEVEL_COERCED: return "The signal has no power; the reference level was coerced to its minimum.";
    default: return "Unknown error.";
    }
}

static int fail(session_t *s, int code, const char *format, const char *argument)
{
    char *text = s ? s->lastError : lastError;
    snprintf(text, sizeof(lastError), format, argument);
    if (s)
        s->lastErrorCode = code;
    else
        lastErrorCode = code;
    return code;
}

static session_t *session_of(intptr_t handle)
{
    if (handle <= 0 || handle > sessionCount || !sessions[handle - 1].open)
        return NULL;
    return &sessions[handle - 1];
}

static int copy_string(const char *text, char *buffer, int bufferSize, int *actualSize)
{
    int needed = (int)strlen(text) + 1;
    if (actualSize)
        *actualSize = needed;
    if (buffer && bufferSize > 0) {
        strncpy(buffer, text, (size_t)bufferSize - 1);
        buffer[bufferSize - 1] = '\0';
    }
    return 0;
}

static target_t *find_target(session_t *s, const char *name, int isList)
{
    for (int i = 0; i < s->targetCount; i++)
        if (s->targets[i].isList == isList && strcmp(s->targets[i].name, name) == 0)
            return &s->targets[i];
    return NULL;
}

static target_t *add_target(session_t *s, const char *name, int isList, int personality)
{
    target_t *t = find_target(s, name, isList);
    if (!t) {
        s->targets = realloc(s->targets, sizeof(target_t) * (size_t)(s->targetCount + 1));
        t = &s->targets[s->targetCount++];
        memset(t, 0, sizeof(*t));
        snprintf(t->name, NAME_SIZE, "%s", name);
        t->isList = isList;
    }
    t->personality = personality;
    t->calibrationValid = 1;
    return t;
}

static void remove_target(session_t *s, target_t *t)
{
    free(t->waveform);
    *t = s->targets[--s->targetCount];
}

static int missing(session_t *s, const char *name, int isList)
{
    return fail(s, ERR_NOT_FOUND, isList ? "The list '%s' does not exist." : "The signal '%s' does not exist.", name);
}

/* The attribute key of a target and the terms of a selector: "signal::s1/sb0", "list::L1/". */
static void target_key(const target_t *t, const char *terms, char *key)
{
    snprintf(key, 2 * NAME_SIZE, "%s::%s/%s", t->isList ? "list" : "signal", t->name, terms);
}

static int starts_with(const char *text, const char *prefix)
{
    return strncasecmp(text, prefix, strlen(prefix)) == 0;
}

/* A selector reads as [signal::NAME | list::NAME][/]term/term..., each term letters then digits
 * (sb0, carrier1). Without a signal or list part it names the session's default NR signal. The
 * attribute key is the target followed by the terms. */
static int resolve(session_t *s, const char *selector, target_t **target, char *key)
{
    const char *rest = selector ? selector : "";
    int isList = -1;
    if (starts_with(rest, "signal::"))
        isList = 0, rest += 8;
    else if (starts_with(rest, "list::"))
        isList = 1, rest += 6;
    char name[NAME_SIZE] = "";
    if (isList >= 0) {
        size_t length = strcspn(rest, "/");
        if (length == 0 || length >= NAME_SIZE)
            return fail(s, ERR_INVALID_SELECTOR, "The selector string '%s' is not valid.", selector);
        memcpy(name, rest, length);
        name[length] = '\0';
        rest += length;
        if (*rest == '/')
            rest++;
    }
    for (const char *p = rest; *p;) {
        const char *start = p;
        while (isalpha((unsigned char)*p)) p++;
        int letters = (int)(p - start);
        while (isdigit((unsigned char)*p)) p++;
        if (letters == 0 || (*p != '/' && *p != '\0') || (*p == '/' && p[1] == '\0'))
            return fail(s, ERR_INVALID_SELECTOR, "The selector string '%s' is not valid.", selector);
        if (*p == '/')
            p++;
    }
    *target = NULL;
    if (isList < 0) {
        for (int i = 0; i < s->targetCount; i++)
            if (s->targets[i].isDefault && s->targets[i].personality == NR_PERSONALITY)
                *target = &s->targets[i];
        if (!*target)
            return fail(s, ERR_NOT_FOUND, "The default NR signal does not exist%s.", "");
    } else if (!(*target = find_target(s, name, isList))) {
        return missing(s, name, isList);
    }
    target_key(*target, rest, key);
    return 0;
}

static attribute_t *find_attribute(session_t *s, const char *key, int id)
{
    for (int i = 0; i < s->attributeCount; i++)
        if (s->attributes[i].id == id && strcmp(s->attributes[i].key, key) == 0)
            return &s->attributes[i];
    return NULL;
}

static void store_attribute(session_t *s, const char *key, int id, double value)
{
    attribute_t *a = find_attribute(s, key, id);
    if (!a) {
        s->attributes = realloc(s->attributes, sizeof(attribute_t) * (size_t)(s->attributeCount + 1));
        a = &s->attributes[s->attributeCount++];
        snprintf(a->key, sizeof(a->key), "%s", key);
        a->id = id;
    }
    a->value = value;
}

/* Every entry point runs under the lock and starts from a valid session. */
#define ENTER(handle)                                                   \
    pthread_mutex_lock(&lock);                                          \
    session_t *s = session_of(handle);                                  \
    int status = 0;                                                     \
    if (!s) {                                                           \
        status = fail(NULL, ERR_INVALID_SESSION, "The instrument session handle is not valid.%s", ""); \
        goto done;                                                      \
    }
#define LEAVE done: pthread_mutex_unlock(&lock); return status

#define RESOLVE(selector)                                               \
    target_t *target;                                                   \
    char key[2 * NAME_SIZE];                                            \
    if ((status = resolve(s, selector, &target, key)) < 0)              \
        goto done;

/* Session level, used by the instrument session. */

EXPORT int RFmxInstr_OpenSession(const char *resourceName, const char *optionString, intptr_t *handle)
{
    (void)optionString;
    if (!resourceName || !handle)
        return fail(NULL, ERR_INVALID_ARGUMENT, "The resource name is missing.%s", "");
    pthread_mutex_lock(&lock);
    sessions = realloc(sessions, sizeof(session_t) * (size_t)(sessionCount + 1));
    memset(&sessions[sessionCount], 0, sizeof(session_t));
    sessions[sessionCount].open = 1;
    *handle = ++sessionCount;
    pthread_mutex_unlock(&lock);
    return 0;
}

EXPORT int RFmxInstr_CloseSession(intptr_t handle)
{
    ENTER(handle)
    while (s->targetCount > 0)
        remove_target(s, &s->targets[0]);
    free(s->targets);
    free(s->attributes);
    memset(s, 0, sizeof(*s));
    LEAVE;
}

EXPORT int RFmxInstr_CheckIfSignalExists(intptr_t handle, const char *name, int *exists, int *personality)
{
    ENTER(handle)
    target_t *t = find_target(s, name, 0);
    *exists = t != NULL;
    *personality = t ? t->personality : 0;
    LEAVE;
}

EXPORT int RFmxInstr_CheckIfListExists(intptr_t handle, const char *name, int *exists, int *personality)
{
    ENTER(handle)
    target_t *t = find_target(s, name, 1);
    *exists = t != NULL;
    *personality = t ? t->personality : 0;
    LEAVE;
}

EXPORT int RFmxInstr_CreateDefaultSignalConfiguration(intptr_t handle, const char *name, int personalityId)
{
    ENTER(handle)
    if (personalityId < 1 || personalityId > 31) {
        status = fail(s, ERR_INVALID_ARGUMENT, "The personality id %s is not valid.", "");
        goto done;
    }
    add_target(s, name, 0, 1 << (personalityId - 1))->isDefault = 1;
    LEAVE;
}

/* NR personality. */

EXPORT int RFmxNR_CreateSignalConfiguration(intptr_t handle, const char *signalName)
{
    ENTER(handle)
    add_target(s, signalName, 0, NR_PERSONALITY);
    LEAVE;
}

static int delete_target(intptr_t handle, const char *name, int isList)
{
    ENTER(handle)
    target_t *t = find_target(s, name, isList);
    if (t)
        remove_target(s, t);
    else
        status = missing(s, name, isList);
    LEAVE;
}

EXPORT int RFmxNR_DeleteSignalConfiguration(intptr_t handle, const char *signalName)
{
    return delete_target(handle, signalName, 0);
}

EXPORT int RFmxNR_CreateList(intptr_t handle, const char *listName)
{
    ENTER(handle)
    add_target(s, listName, 1, NR_PERSONALITY);
    LEAVE;
}

EXPORT int RFmxNR_DeleteList(intptr_t handle, const char *listName)
{
    return delete_target(handle, listName, 1);
}

EXPORT int RFmxNR_SetAttributeF64(intptr_t handle, const char *selector, int id, double value)
{
    ENTER(handle)
    RESOLVE(selector)
    store_attribute(s, key, id, value);
    LEAVE;
}

EXPORT int RFmxNR_SetAttributeI32(intptr_t handle, const char *selector, int id, int value)
{
    return RFmxNR_SetAttributeF64(handle, selector, id, value);
}

EXPORT int RFmxNR_GetAttributeF64(intptr_t handle, const char *selector, int id, double *value)
{
    ENTER(handle)
    RESOLVE(selector)
    attribute_t *a = find_attribute(s, key, id);
    *value = a ? a->value : 0.0;
    LEAVE;
}

EXPORT int RFmxNR_GetAttributeI32(intptr_t handle, const char *selector, int id, int *value)
{
    double stored = 0.0;
    int status = RFmxNR_GetAttributeF64(handle, selector, id, &stored);
    *value = (int)stored;
    return status;
}

EXPORT int RFmxNR_SetAttributeU32(intptr_t handle, const char *selector, int id, uint32_t value)
{
    return RFmxNR_SetAttributeF64(handle, selector, id, value);
}

EXPORT int RFmxNR_GetAttributeU32(intptr_t handle, const char *selector, int id, uint32_t *value)
{
    double stored = 0.0;
    int status = RFmxNR_GetAttributeF64(handle, selector, id, &stored);
    *value = (uint32_t)stored;
    return status;
}

EXPORT int RFmxNR_ModAccCfgMeasurementMode(intptr_t handle, const char *selector, int measurementMode)
{
    return RFmxNR_SetAttributeI32(handle, selector, ATTR_MODACC_MEASUREMENT_MODE, measurementMode);
}

EXPORT int RFmxNR_ModAccCfgNoiseCompensationEnabled(intptr_t handle, const char *selector, int enabled)
{
    return RFmxNR_SetAttributeI32(handle, selector, ATTR_MODACC_NOISE_COMPENSATION_ENABLED, enabled);
}

EXPORT int RFmxNR_ModAccCfgReferenceWaveform(intptr_t handle, const char *selector, double x0, double dx, const float *waveform, int arraySize)
{
    (void)x0;
    ENTER(handle)
    RESOLVE(selector)
    if (arraySize < 0 || (arraySize > 0 && !waveform)) {
        status = fail(s, ERR_INVALID_ARGUMENT, "The reference waveform is not valid.%s", "");
        goto done;
    }
    free(target->waveform);
    target->waveform = NULL;
    (void)dx;
    target->waveformLength = arraySize;
    if (arraySize > 0) {
        target->waveform = malloc(sizeof(float) * 2 * (size_t)arraySize);
        memcpy(target->waveform, waveform, sizeof(float) * 2 * (size_t)arraySize);
    }
    LEAVE;
}

/* Sets the reference level to the peak power of the held waveform, 10*log10(max(I*I + Q*Q)). */
EXPORT int RFmxNR_ModAccAutoLevel(intptr_t handle, const char *selector, double timeout)
{
    (void)timeout;
    ENTER(handle)
    RESOLVE(selector)
    if (target->waveformLength == 0) {
        status = fail(s, ERR_NO_REFERENCE_WAVEFORM, "No reference waveform is configured for '%s'.", target->name);
        goto done;
    }
    double peak = 0.0;
    for (int i = 0; i < target->waveformLength; i++) {
        double i2 = target->waveform[2 * i], q2 = target->waveform[2 * i + 1];
        if (i2 * i2 + q2 * q2 > peak)
            peak = i2 * i2 + q2 * q2;
    }
    double level = MIN_REFERENCE_LEVEL;
    if (peak > 0.0)
        level = 10.0 * log10(peak);
    else
        status = WARN_REFERENCE_LEVEL_COERCED;
    target_key(target, "", key);
    store_attribute(s, key, ATTR_REFERENCE_LEVEL, level);
    LEAVE;
}

EXPORT int RFmxNR_ModAccValidateCalibrationData(intptr_t handle, const char *selector, int *calibrationDataValid)
{
    ENTER(handle)
    RESOLVE(selector)
    *calibrationDataValid = target->calibrationValid;
    LEAVE;
}

EXPORT int RFmxNR_ClearNoiseCalibrationDatabase(intptr_t handle, const char *selector)
{
    ENTER(handle)
    RESOLVE(selector)
    target->calibrationValid = 0;
    LEAVE;
}

EXPORT int RFmxNR_ModAccClearNoiseCalibrationDatabase(intptr_t handle)
{
    ENTER(handle)
    for (int i = 0; i < s->targetCount; i++)
        s->targets[i].calibrationValid = 0;
    LEAVE;
}

/* The last error of a session, or of calls made without a valid session when the handle is 0. */
EXPORT int RFmxNR_GetError(intptr_t handle, int *errorCode, char *errorDescription, int bufferSize, int *actualSize)
{
    pthread_mutex_lock(&lock);
    int status = 0;
    session_t *s = session_of(handle);
    if (!s && handle != 0) {
        status = ERR_INVALID_SESSION;
    } else {
        *errorCode = s ? s->lastErrorCode : lastErrorCode;
        copy_string(s ? s->lastError : lastError, errorDescription, bufferSize, actualSize);
    }
    pthread_mutex_unlock(&lock);
    return status;
}

EXPORT int RFmxNR_GetErrorString(intptr_t handle, int errorCode, char *errorDescription, int bufferSize, int *actualSize)
{
    (void)handle;
    return copy_string(describe(errorCode), errorDescription, bufferSize, actualSize);
}
