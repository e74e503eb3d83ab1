/*
 * Stand-in for lmdfu.dll, the Windows DLL that flashes the PB-507 board over USB while the board
 * is in DFU (Device Firmware Upgrade) mode. WizardTest imports it as "lmdfu.dll"; Mono loads this
 * file, built as liblmdfu.so beside WizardTest.dll.
 *
 * One device, index 0, in DFU mode. Its flash is kept in a file: the path in the environment
 * variable LMDFU_FLASH_FILE, or lmdfu_flash.bin in the working directory. LMDFUDownloadBin posts
 * its WM_DFU_* notices to the notify window through Mono's embedding API, as Windows' PostMessage
 * would. The functions are stdcall on Windows; on Linux x86-64 there is one calling convention.
 */
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

// tLMDFUErr
#define DFU_OK                  0
#define DFU_ERR_HANDLE          -1
#define DFU_ERR_MEMORY          -2
#define DFU_ERR_NOT_FOUND       -3
#define DFU_ERR_INVALID_SIZE    -8
#define DFU_ERR_DNLOAD_FAIL     -12
#define DFU_ERR_VERIFY_FAIL     -14

// tLMDFUStatus
#define STATUS_OK               0

// Notices posted to hwndNotify (WM_USER + 0x200 on)
#define WM_DFU_DOWNLOAD         0x600
#define WM_DFU_VERIFY           0x602
#define WM_DFU_COMPLETE         0x604
#define WM_DFU_ERROR            0x605
#define WM_DFU_PROGRESS         0x606

// The device's flash: 256 blocks of 1 KB, the application above the boot loader.
#define FLASH_BLOCK_SIZE        1024
#define FLASH_BLOCKS            256
#define FLASH_TOP               (FLASH_BLOCK_SIZE * FLASH_BLOCKS)
#define APP_START_ADDR          0x1800
#define TRANSFER_SIZE           1024
// Time one transfer block takes to write or read back, in microseconds.
#define BLOCK_TIME_US           20000

typedef struct
{
    uint16_t usVID;
    uint16_t usPID;
    uint16_t usDevice;
    uint16_t usDetachTimeOut;
    uint16_t usTransferSize;
    uint8_t ucDFUAttributes;
    uint8_t ucManufacturerString;
    uint8_t ucProductString;
    uint8_t ucSerialString;
    uint8_t ucDFUInterfaceString;
    uint8_t bSupportsStellarisExtensions;
    uint8_t bDFUMode;
    uint32_t ulPartNumber;
    char cRevisionMajor;
    char cRevisionMinor;
    char pcPartNumber[10];
} tLMDFUDeviceInfo;

typedef struct
{
    uint16_t usFlashBlockSize;
    uint16_t usNumFlashBlocks;
    uint32_t ulFlashTop;
    uint32_t ulAppStartAddr;
} tLMDFUParams;

// The device's string descriptors, by index.
static const char *g_ppcStrings[] =
{
    "",
    "lmdfu stand-in",
    "PB-507 Trainer DFU",
    "PB507-0001",
    "Device Firmware Upgrade",
};

// The one device; its address is the handle LMDFUDeviceOpen gives.
static int g_bDeviceOpen;

static int
ValidHandle(void *hHandle)
{
    return (hHandle == &g_bDeviceOpen) && g_bDeviceOpen;
}

// Posts a message to a Windows Forms control: System.Windows.Forms.XplatUI.PostMessage(hwnd,
// msg, wParam, lParam), called through Mono's embedding API from the process that loaded us.
static void
PostNotify(void *hwnd, int32_t iMsg, intptr_t wParam, intptr_t lParam)
{
    static void *pvPostMessage;
    static void *(*pfnInvoke)(void *, void *, void **, void **);
    void *pvArgs[4] = { &hwnd, &iMsg, &wParam, &lParam };
    void *pvExc = NULL;

    if (!pvPostMessage)
    {
        void *pvSelf = dlopen(NULL, RTLD_LAZY);
        void *(*pfnImage)(const char *) = dlsym(pvSelf, "mono_image_loaded");
        void *(*pfnClass)(void *, const char *, const char *) =
            dlsym(pvSelf, "mono_class_from_name");
        void *(*pfnMethod)(void *, const char *, int) =
            dlsym(pvSelf, "mono_class_get_method_from_name");

        pfnInvoke = dlsym(pvSelf, "mono_runtime_invoke");
        pvPostMessage = pfnMethod(pfnClass(pfnImage("System.Windows.Forms"),
                                           "System.Windows.Forms", "XplatUI"),
                                  "PostMessage", 4);
    }
    pfnInvoke(pvPostMessage, NULL, pvArgs, &pvExc);
}

// Opens the flash file, filling it to the flash top with erased (0xFF) bytes the first time.
static FILE *
FlashOpen(void)
{
    const char *pcPath = getenv("LMDFU_FLASH_FILE");
    FILE *fh;
    long lSize;

    if (!pcPath || !*pcPath)
    {
        pcPath = "lmdfu_flash.bin";
    }
    fh = fopen(pcPath, "r+b");
    if (!fh)
    {
        fh = fopen(pcPath, "w+b");
    }
    if (!fh)
    {
        return NULL;
    }
    fseek(fh, 0, SEEK_END);
    for (lSize = ftell(fh); lSize < FLASH_TOP; lSize++)
    {
        fputc(0xFF, fh);
    }
    return fh;
}

int
LMDFUInit(void)
{
    return DFU_OK;
}

int
LMDFUDeviceOpen(int iDeviceIndex, tLMDFUDeviceInfo *psDevInfo, void **phHandle)
{
    if (iDeviceIndex != 0)
    {
        return DFU_ERR_NOT_FOUND;
    }
    memset(psDevInfo, 0, sizeof(*psDevInfo));
    psDevInfo->usVID = 0x1CBE;
    psDevInfo->usPID = 0x00FF;
    psDevInfo->usDevice = 0x0100;
    psDevInfo->usDetachTimeOut = 1000;
    psDevInfo->usTransferSize = TRANSFER_SIZE;
    psDevInfo->ucDFUAttributes = 0x0B;
    psDevInfo->ucManufacturerString = 1;
    psDevInfo->ucProductString = 2;
    psDevInfo->ucSerialString = 3;
    psDevInfo->ucDFUInterfaceString = 4;
    psDevInfo->bSupportsStellarisExtensions = 1;
    psDevInfo->bDFUMode = 1;
    psDevInfo->cRevisionMajor = 'A';
    psDevInfo->cRevisionMinor = '0';
    g_bDeviceOpen = 1;
    *phHandle = &g_bDeviceOpen;
    return DFU_OK;
}

int
LMDFUDeviceClose(void *hHandle, int bReset)
{
    if (!ValidHandle(hHandle))
    {
        return DFU_ERR_HANDLE;
    }
    g_bDeviceOpen = 0;
    return DFU_OK;
}

// Copies string descriptor ucStringIndex into pcString. On entry *pusStringLen is the size of
// the buffer; on return it is the number of characters, the terminating zero not counted.
int
LMDFUDeviceASCIIStringGet(void *hHandle, uint8_t ucStringIndex, char *pcString,
                          uint16_t *pusStringLen)
{
    size_t iLen;

    if (!ValidHandle(hHandle))
    {
        return DFU_ERR_HANDLE;
    }
    if (ucStringIndex == 0 ||
        ucStringIndex >= sizeof(g_ppcStrings) / sizeof(g_ppcStrings[0]))
    {
        return DFU_ERR_NOT_FOUND;
    }
    iLen = strlen(g_ppcStrings[ucStringIndex]);
    if (iLen + 1 > *pusStringLen)
    {
        return DFU_ERR_MEMORY;
    }
    memcpy(pcString, g_ppcStrings[ucStringIndex], iLen + 1);
    *pusStringLen = (uint16_t)iLen;
    return DFU_OK;
}

int
LMDFUParamsGet(void *hHandle, tLMDFUParams *psParams)
{
    if (!ValidHandle(hHandle))
    {
        return DFU_ERR_HANDLE;
    }
    psParams->usFlashBlockSize = FLASH_BLOCK_SIZE;
    psParams->usNumFlashBlocks = FLASH_BLOCKS;
    psParams->ulFlashTop = FLASH_TOP;
    psParams->ulAppStartAddr = APP_START_ADDR;
    return DFU_OK;
}

int
LMDFUStatusGet(void *hHandle, int *peStatus)
{
    if (!ValidHandle(hHandle))
    {
        return DFU_ERR_HANDLE;
    }
    *peStatus = STATUS_OK;
    return DFU_OK;
}

// Writes the image into flash at ulStartAddr in transfer-size blocks, then, if asked, reads it
// back and compares. Notices to hwndNotify: WM_DFU_DOWNLOAD (blocks + 1), WM_DFU_PROGRESS 1..n,
// WM_DFU_COMPLETE; with bVerify WM_DFU_VERIFY (blocks + 1), WM_DFU_PROGRESS 1..n,
// WM_DFU_COMPLETE. A failure posts WM_DFU_ERROR with the error code and returns it.
int
LMDFUDownloadBin(void *hHandle, uint8_t *pcBinaryImage, uint32_t ulImageLen,
                 uint32_t ulStartAddr, int bVerify, void *hwndNotify)
{
    uint8_t pcBlock[TRANSFER_SIZE];
    uint32_t ulBlocks, ulBlock, ulOffset, ulCount;
    FILE *fh;

    if (!ValidHandle(hHandle))
    {
        return DFU_ERR_HANDLE;
    }

    // The image must fit below the flash top.
    if ((uint64_t)ulStartAddr + ulImageLen > FLASH_TOP)
    {
        PostNotify(hwndNotify, WM_DFU_ERROR, DFU_ERR_INVALID_SIZE, 0);
        return DFU_ERR_INVALID_SIZE;
    }
    fh = FlashOpen();
    if (!fh)
    {
        PostNotify(hwndNotify, WM_DFU_ERROR, DFU_ERR_DNLOAD_FAIL, 0);
        return DFU_ERR_DNLOAD_FAIL;
    }

    ulBlocks = (ulImageLen + TRANSFER_SIZE - 1) / TRANSFER_SIZE;
    PostNotify(hwndNotify, WM_DFU_DOWNLOAD, ulBlocks + 1, 0);
    for (ulBlock = 0; ulBlock < ulBlocks; ulBlock++)
    {
        ulOffset = ulBlock * TRANSFER_SIZE;
        ulCount = (ulImageLen - ulOffset < TRANSFER_SIZE) ? ulImageLen - ulOffset : TRANSFER_SIZE;
        fseek(fh, ulStartAddr + ulOffset, SEEK_SET);
        fwrite(pcBinaryImage + ulOffset, 1, ulCount, fh);
        usleep(BLOCK_TIME_US);
        PostNotify(hwndNotify, WM_DFU_PROGRESS, ulBlock + 1, 0);
    }
    fflush(fh);
    PostNotify(hwndNotify, WM_DFU_COMPLETE, 0, 0);

    if (bVerify)
    {
        PostNotify(hwndNotify, WM_DFU_VERIFY, ulBlocks + 1, 0);
        for (ulBlock = 0; ulBlock < ulBlocks; ulBlock++)
        {
            ulOffset = ulBlock * TRANSFER_SIZE;
            ulCount = (ulImageLen - ulOffset < TRANSFER_SIZE) ? ulImageLen - ulOffset : TRANSFER_SIZE;
            fseek(fh, ulStartAddr + ulOffset, SEEK_SET);
            if (fread(pcBlock, 1, ulCount, fh) != ulCount ||
                memcmp(pcBlock, pcBinaryImage + ulOffset, ulCount))
            {
                fclose(fh);
                PostNotify(hwndNotify, WM_DFU_ERROR, DFU_ERR_VERIFY_FAIL, 0);
                return DFU_ERR_VERIFY_FAIL;
            }
            usleep(BLOCK_TIME_US);
            PostNotify(hwndNotify, WM_DFU_PROGRESS, ulBlock + 1, 0);
        }
        PostNotify(hwndNotify, WM_DFU_COMPLETE, 0, 0);
    }
    fclose(fh);
    return DFU_OK;
}
