// Stand-in for the Mahak scale library: the commands of one scale (MahakScale.MahakScale). No scale is reached, so
// each command answers false with ErrComment saying so, and Answer stays empty.
using System.Collections.Generic;
using System.Net.Sockets;

namespace MahakScale
{
    public partial class MahakScale
    {
        public List<object> Answer = new List<object>();
        public bool AnswerValid;
        public string AnswerComment = "";
        public bool SAnswered;
        public bool STimedOut;
        public bool WaitingAck;
        public bool ActivationBusy;
        public bool IsFirmwareUpdateState;
        public bool IsProcesssedSale;
        public bool isActive;
        public bool isActiveIPport;
        public bool isPortOpen;
        public string addressIP = "";
        public NetworkStream netWorkStream;
        public string SerialNumber = "";
        public int Model;
        public int Version;

        private bool NotAnswered() { ErrComment = NotReached; return false; }

        public void CloseConnection() { }

        public bool _Activate_SendBoot() { return NotAnswered(); }
        public bool ActiveSerialPort() { return NotAnswered(); }
        public bool _DeleteSaleFactors() { return NotAnswered(); }
        public bool _FirmwareUpdateNewContent(int a1, byte[] a2) { return NotAnswered(); }
        public bool _FirmwareUpdateProgramInfo(int a1, int a2, int a3) { return NotAnswered(); }
        public bool _FirmwareUpdateScaleInfo() { return NotAnswered(); }
        public bool _FirmwareUpdateState() { return NotAnswered(); }
        public bool _GetActiveKaleCodes(short a1) { return NotAnswered(); }
        public bool _GetBoothNo() { return NotAnswered(); }
        public bool _GetClock() { return NotAnswered(); }
        public bool _GetDate(byte a1) { return NotAnswered(); }
        public bool _GetDateClock(byte a1) { return NotAnswered(); }
        public bool _GetFirmwareVersion() { return NotAnswered(); }
        public bool _GetKala(short a1) { return NotAnswered(); }
        public bool _GetKalaActive(short a1) { return NotAnswered(); }
        public bool _GetKalaBarcode(short a1) { return NotAnswered(); }
        public bool _GetKalaCodeOfMemory(byte a1) { return NotAnswered(); }
        public bool _GetKalaFiForosh(short a1) { return NotAnswered(); }
        public bool _GetKalaFiTamamShode(short a1) { return NotAnswered(); }
        public bool _GetKalaForooshKolRiali(short a1) { return NotAnswered(); }
        public bool _GetKalaForooshKolRialiLast(short a1) { return NotAnswered(); }
        public bool _GetKalaForooshKolVazni(short a1) { return NotAnswered(); }
        public bool _GetKalaForooshKolVazniLast(short a1) { return NotAnswered(); }
        public bool _GetKalaGorooh(short a1) { return NotAnswered(); }
        public bool _GetKalaGoroohMaliat(short a1) { return NotAnswered(); }
        public bool _GetKalaGoroohTakhfif(short a1) { return NotAnswered(); }
        public bool _GetKalaGroup(byte a1) { return NotAnswered(); }
        public bool _GetKalaMaliatKol(short a1) { return NotAnswered(); }
        public bool _GetKalaMaliatKolLast(short a1) { return NotAnswered(); }
        public bool _GetKalaMinimumStockAmount(short a1) { return NotAnswered(); }
        public bool _GetKalaMinPurchaseForDiscount(short a1) { return NotAnswered(); }
        public bool _GetKalaMojoodi(short a1) { return NotAnswered(); }
        public bool _GetKalaName(short a1) { return NotAnswered(); }
        public bool _GetKalaSharh(short a1) { return NotAnswered(); }
        public bool _GetKalaTakhfifKol(short a1) { return NotAnswered(); }
        public bool _GetKalaTakhfifKolLast(short a1) { return NotAnswered(); }
        public bool _GetKalaVaziat(short a1) { return NotAnswered(); }
        public bool _GetLabelFirstMessage() { return NotAnswered(); }
        public bool _GetLabelLastMessage() { return NotAnswered(); }
        public bool _GetScaleCapacity() { return NotAnswered(); }
        public bool _GetScaleNo() { return NotAnswered(); }
        public bool _GetSerialNumber() { return NotAnswered(); }
        public bool _GetShopName() { return NotAnswered(); }
        public bool _GetUserAccess() { return NotAnswered(); }
        public bool _GetWeight() { return NotAnswered(); }
        public bool _MoveFactorItemsPointer(bool a1, bool a2, byte a3) { return NotAnswered(); }
        public bool ReadClockDate() { return NotAnswered(); }
        public bool ReadDescription() { return NotAnswered(); }
        public bool ReadDirectMemory(ushort a1) { return NotAnswered(); }
        public bool ReadDisplay() { return NotAnswered(); }
        public bool ReadFactorNumber() { return NotAnswered(); }
        public bool ReadManagerLock() { return NotAnswered(); }
        public bool ReadSaleMemory(ushort a1) { return NotAnswered(); }
        public bool ReadScaleInfo() { return NotAnswered(); }
        public bool ReadScaleVersionModel() { return NotAnswered(); }
        public bool ReadVersion() { return NotAnswered(); }
        public bool ReadWeight() { return NotAnswered(); }
        public bool _ResetFactorNumber() { return NotAnswered(); }
        public bool SendKeyToScale(byte a1) { return NotAnswered(); }
        public bool SendPrintToScale(string a1) { return NotAnswered(); }
        public bool _SetBoothNo(byte a1) { return NotAnswered(); }
        public bool _SetClock(byte a1, byte a2, byte a3) { return NotAnswered(); }
        public bool _SetDate(ushort a1, byte a2, byte a3, byte a4) { return NotAnswered(); }
        public bool _SetDateClock(ushort a1, byte a2, byte a3, byte a4, byte a5, byte a6, byte a7) { return NotAnswered(); }
        public bool _SetKala(short a1, bool a2, string a3, byte a4, string a5, byte a6, long a7, byte a8, short a9, byte a10, byte a11, short a12, byte a13, byte a14, byte a15, string a16) { return NotAnswered(); }
        public bool _SetKalaActive(short a1, bool a2) { return NotAnswered(); }
        public bool _SetKalaBarcode(short a1, string a2, byte a3) { return NotAnswered(); }
        public bool _SetKalaCodeOfMemory(byte a1, int a2) { return NotAnswered(); }
        public bool _SetKalaDatabaseAccess(bool a1) { return NotAnswered(); }
        public bool _SetKalaFiForosh(short a1, long a2) { return NotAnswered(); }
        public bool _SetKalaFiForoshInGroup(byte a1, ushort[] a2, uint[] a3) { return NotAnswered(); }
        public bool _SetKalaGorooh(short a1, byte a2) { return NotAnswered(); }
        public bool _SetKalaGoroohTakhfif(short a1, byte a2) { return NotAnswered(); }
        public bool _SetKalaGroup(byte a1, bool a2, string a3) { return NotAnswered(); }
        public bool _SetKalaName(short a1, string a2) { return NotAnswered(); }
        public bool _SetKalaSharh(short a1, string a2) { return NotAnswered(); }
        public bool _SetKalaTarikhEngheza(short a1, short a2, byte a3, byte a4) { return NotAnswered(); }
        public bool _SetKalaTarikhTolid(short a1, short a2, byte a3, byte a4) { return NotAnswered(); }
        public bool _SetKalaVaziat(short a1, byte a2) { return NotAnswered(); }
        public bool _SetKeyboardDigitsAccess(bool a1) { return NotAnswered(); }
        public bool _SetLabelFirstMessage(string a1) { return NotAnswered(); }
        public bool _SetLabelLastMessage(string a1) { return NotAnswered(); }
        public bool _SetManagerLock(bool a1) { return NotAnswered(); }
        public bool _SetScaleNo(byte a1) { return NotAnswered(); }
        public bool _SetSettingsAccess(bool a1) { return NotAnswered(); }
        public bool _SetShopName(string a1) { return NotAnswered(); }
        public bool WriteClockDate(byte a1, byte a2, byte a3, byte a4, ushort a5) { return NotAnswered(); }
        public bool WriteDescription(string a1, string a2) { return NotAnswered(); }
        public bool WriteDirectMemory(ushort a1, byte a2, string a3, uint a4, uint a5, uint a6, bool a7, string a8) { return NotAnswered(); }
        public bool WriteFactorNumber(ushort a1) { return NotAnswered(); }
        public bool WriteManagerLockOff() { return NotAnswered(); }
        public bool WriteManagerLockOn() { return NotAnswered(); }
    }
}
