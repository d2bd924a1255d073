/*
 * A text box control that drives a native barcode decoder on Windows CE, shows each decoded
 * message and can type it into another window as keystrokes. A scan runs either blocking, calling
 * decDecodeOnKey while the trigger is held, or asynchronously, where AsyncDecode has the decoder
 * report to the message window and OnMsgReceived fetches the result when WM_ASYNC_DECODE arrives.
 * Both paths, and CaptureIQImage, fill the same message buffer and symbology bytes and then go
 * through ProcessDecodeResult, which drives sounds and LEDs, raises DecodeEvent and sends keys.
 * The flags m_bScanInProcess and m_bIQInProcess keep a second scan or image request from starting
 * while one runs.
 */
namespace Honeywell.DataCollection.WinCE.Decoding
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Text;
    using System.Threading;
    using Honeywell.DataCollection.Decoding;
    using Honeywell.DataCollection.WinCE.Common;
    using Honeywell.PDTDevice;

    public class DecodeControl : Honeywell.DataCollection.Decoding.DecodeBase, IPdtMsgHandler
    {
        private const int WM_CHAR = 0x102;
        private const int WM_COMMAND = 0x111;
        private const int WM_HOTKEY = 0x312;
        /// <summary>
        /// Message number that OnMsgReceived treats as the completion of an asynchronous decode,
        /// whose window handle AsyncDecode passes to decAsyncDecode.
        /// </summary>
        private const int WM_ASYNC_DECODE = 14055;
        /// <summary>
        /// Command ids sent with WM_COMMAND to the foreground window when the terminator asks for
        /// focus to move forward or back.
        /// </summary>
        private const int IDM_FOCUS_NEXT = 0x107F0;
        private const int IDM_FOCUS_PREV = 0x107F1;
        private const int KEYEVENTF_KEYUP = 2;
        private const int KEYEVENTF_SILENT = 4;
        /// <summary>
        /// Hotkey id registered for the trigger key by the TriggerKey and AutoScan setters and
        /// matched in OnHotKey.
        /// </summary>
        private const int HOTKEY_SCAN = 0xC500;
        /// <summary>
        /// Capacity in bytes of each fresh buffer handed to the decoder; the decoded length comes
        /// back separately in m_nLength.
        /// </summary>
        private const int MESSAGE_BUFFER_SIZE = 4000;

        /// <summary>
        /// ScanLed is lit while a scan runs; GoodReadLed is lit on a successful decode, and
        /// ProcessDecodeResult switches both off after the event, so the good-read LED stays on
        /// only while handlers run.
        /// </summary>
        private static readonly UtilMethods.LedSelect ScanLed = (UtilMethods.LedSelect)0;
        private static readonly UtilMethods.LedSelect GoodReadLed = (UtilMethods.LedSelect)2;
        private static readonly UtilMethods.LedFlags LedOff = (UtilMethods.LedFlags)0;
        private static readonly UtilMethods.LedFlags LedOn = (UtilMethods.LedFlags)1;

        private bool bDisposed;
        /// <summary>
        /// Set by AsyncDecode and CaptureIQImage; the scan methods and OnHotKey refuse to start
        /// while it is true. ProcessDecodeResult clears it unless ContinuousScan is on, and
        /// OnMsgReceived clears it before handling an asynchronous result.
        /// </summary>
        private bool m_bScanInProcess;
        /// <summary>
        /// Guards CaptureIQImage and GetIQImage against starting a second image request.
        /// </summary>
        private bool m_bIQInProcess;
        private bool m_bDisplayAimID;
        private bool m_bDisplayCodeID;
        private bool m_bDisplayAimModifier;
        /// <summary>
        /// Byte count written by decGetIntellImage; a value above zero makes ProcessDecodeResult
        /// attach an image to the message.
        /// </summary>
        private int m_IQImageLength;
        /// <summary>
        /// Milliseconds, consumed in 100 ms steps by the scan methods; zero skips the aimer phase.
        /// </summary>
        private int nAimerTime;
        protected bool bAutoScan;
        protected LocalMsgWindow decodeWin;
        protected byte[] imageData;
        /// <summary>
        /// The decoder writes these symbology bytes and the message length back by reference on
        /// each decode.
        /// </summary>
        private byte m_chCodeID;
        private byte m_chSymLetter;
        private byte m_chSymModifier;
        private int m_nLength;
        private int m_decodeTime;

        public event DecodeEventHandler DecodeEvent;

        /// <summary>
        /// One message object reused for every decode; ProcessDecodeResult clears and refills it
        /// before it is wrapped in DecodeEventArgs.
        /// </summary>
        private DecodeMsg pDecodeMsg = new DecodeMsg("", "", "", "", 0, null);
        private IntellImgDesc m_intellImgDesc = new IntellImgDesc();
        private SendKeys sendKeys = new SendKeys();
        private TriggerKeyEnum nTriggerKey = TriggerKeyEnum.TK_ONSCAN;
        private bool bAutoLEDs = true;
        /// <summary>
        /// ClearMemberVariables sets this to null, so each decode path assigns a new array before
        /// the decoder writes into it.
        /// </summary>
        private byte[] m_pchMessage = new byte[MESSAGE_BUFFER_SIZE];

        /// <summary>
        /// On Windows CE this routes window messages to OnMsgReceived, creates the message window,
        /// connects to the decoder for the first instance only and reads the current decode options
        /// into dos; on other platforms only the text box settings apply.
        /// </summary>
        public DecodeControl()
        {
            base.TabStop = false;
            base.Multiline = true;
            if (Environment.OSVersion.Platform == PlatformID.WinCE)
            {
                SetMsgHandler(this);
                if (this.decodeWin == null)
                {
                    this.decodeWin = new LocalMsgWindow(msgWin);
                }
                // The post-increment means only the instance that finds the count at zero
                // connects; Dispose disconnects when the count falls back to zero.
                if (nInstances++ == 0)
                {
                    LastErrorCode = DecodeDefs.decConnect();
                }
                DecodeDefs.decGetSetDecodeOptions(CBool.False, SetupType.ST_CURRENT, ref dos);
                ExtractWavResources();
            }
        }

        /// <summary>
        /// Both LEDs go off on every call, but bDisposed lets the count be decremented only once
        /// per instance, so a repeated Dispose cannot disconnect the decoder while other controls
        /// still use it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.WinCE)
                {
                    UtilMethods.SetLedStatus(ScanLed, LedOff);
                    UtilMethods.SetLedStatus(GoodReadLed, LedOff);
                    if (!this.bDisposed)
                    {
                        if (--nInstances == 0)
                        {
                            LastErrorCode = DecodeDefs.decDisconnect();
                        }
                    }
                }
                this.bDisposed = true;
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only the hotkey and asynchronous-completion messages are handled; any other message is
        /// ignored.
        /// </summary>
        void IPdtMsgHandler.OnMsgReceived(Microsoft.WindowsCE.Forms.Message msg)
        {
            switch (msg.Msg)
            {
                case WM_HOTKEY:
                    OnHotKey((WinAPI.HotkeyID)msg.WParam.ToInt32());
                    return;
                case WM_ASYNC_DECODE:
                    try
                    {
                        Result result = Result.RESULT_ERR_NODECODE;
                        // Cleared first so that, under ContinuousScan, AsyncronousScanBarcode
                        // below can start the next scan; it returns at once while this flag is
                        // set.
                        this.m_bScanInProcess = false;
                        ClearMemberVariables();
                        // ClearMemberVariables has just nulled the buffer, so a new one must exist
                        // before the decoder copies the result into it.
                        this.m_pchMessage = new byte[MESSAGE_BUFFER_SIZE];
                        result = DecodeDefs.decGetAsyncDecodeResult(this.m_pchMessage, ref this.m_chCodeID, ref this.m_chSymLetter, ref this.m_chSymModifier, ref this.m_nLength);
                        ProcessDecodeResult(result);
                        // Chains the next asynchronous scan; if it fails to start, DecodeException
                        // propagates out of this handler.
                        if (ContinuousScan)
                        {
                            AsyncronousScanBarcode();
                        }
                        trace.WriteLine("<OnMsgReceived");
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    return;
            }
        }

        /// <summary>
        /// Its only caller checks DecodeEvent for null first.
        /// </summary>
        private void RaiseDecodeEvent(DecodeEventArgs e)
        {
            this.DecodeEvent(this, e);
        }

        /// <summary>
        /// Releasing the trigger key or pressing Escape restores focus.
        /// </summary>
        internal void OnKeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((int)e.KeyCode == (int)this.nTriggerKey)
            {
                RestoreFocus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                RestoreFocus();
            }
        }

        /// <summary>
        /// Starts a blocking scan only when the registered scan hotkey arrives, a trigger key is
        /// configured and physically down, and no scan is running.
        /// </summary>
        internal void OnHotKey(WinAPI.HotkeyID code)
        {
            if (TriggerKey != TriggerKeyEnum.TK_NONE && TriggerKeyIsDown() && (int)code == HOTKEY_SCAN && !this.m_bScanInProcess)
            {
                ScanBarcode();
            }
        }

        /// <summary>
        /// Turns a decoder result into the message, display text, sounds and LEDs, then notifies
        /// listeners and, on success, types the data. The order matters: the event fires before
        /// keys are sent, and the LEDs go off after the event.
        /// </summary>
        private void ProcessDecodeResult(Result result)
        {
            trace.WriteLine(">ProcessDecodeResult()");
            this.pDecodeMsg.ClearStruct();
            if (result == Result.RESULT_SUCCESS)
            {
                if (AutoSounds)
                {
                    PlaySounds(true);
                }
                // Bytes are converted with the ANSI code page of the current UI culture, so the
                // same bytes can read differently under another culture; rawData keeps the bytes
                // unchanged.
                Encoding encoding = Encoding.GetEncoding(CultureInfo.CurrentUICulture.TextInfo.ANSICodePage);
                // m_nLength must not exceed the 4000-byte buffer, or BlockCopy throws
                // ArgumentException.
                byte[] message = new byte[this.m_nLength];
                Buffer.BlockCopy(this.m_pchMessage, 0, message, 0, this.m_nLength);
                this.pDecodeMsg.pchMessage = encoding.GetString(message, 0, message.Length);
                byte[] rawData = new byte[this.m_nLength];
                Buffer.BlockCopy(this.m_pchMessage, 0, rawData, 0, this.m_nLength);
                this.pDecodeMsg.rawData = rawData;
                this.pDecodeMsg.rResult = result;
                // Each symbology byte becomes a one-character string through the same code page.
                this.pDecodeMsg.chCodeID = encoding.GetString(new byte[] { this.m_chCodeID }, 0, 1);
                this.pDecodeMsg.chSymLetter = encoding.GetString(new byte[] { this.m_chSymLetter }, 0, 1);
                this.pDecodeMsg.chSymModifier = encoding.GetString(new byte[] { this.m_chSymModifier }, 0, 1);
                this.pDecodeMsg.nLength = this.m_nLength;
                // Only CaptureIQImage leaves m_IQImageLength above zero; every other path resets
                // it to zero through ClearMemberVariables, so no image is attached.
                if (this.m_IQImageLength > 0)
                {
                    this.pDecodeMsg.imgIqImageData = GetImageFromBuffer(this.m_intellImgDesc.width * this.m_intellImgDesc.resolution, this.m_intellImgDesc.height * this.m_intellImgDesc.resolution, bIqData);
                }
                else
                {
                    this.pDecodeMsg.imgIqImageData = null;
                }
                // Example: message 12345 with only CodeIDDisplay on shows 12345, a line break,
                // then CodeID: followed by the code id character.
                if (base.Visible)
                {
                    this.Text = this.pDecodeMsg.pchMessage;
                    if (this.m_bDisplayCodeID)
                    {
                        this.Text = this.Text + "\r\nCodeID: " + this.pDecodeMsg.chCodeID;
                    }
                    if (this.m_bDisplayAimID)
                    {
                        this.Text = this.Text + "\r\nAimID: " + this.pDecodeMsg.chSymLetter;
                    }
                    if (this.m_bDisplayAimModifier)
                    {
                        this.Text = this.Text + "\r\nModifier: " + this.pDecodeMsg.chSymModifier;
                    }
                }
                // The decode time is read only on success; a failure sets it to zero.
                DecodeDefs.decGetLastDecodeTime(ref this.m_decodeTime);
                if (AutoLEDs)
                {
                    UtilMethods.SetLedStatus(GoodReadLed, LedOn);
                }
            }
            else
            {
                this.pDecodeMsg.rResult = result;
                bIqData = null;
                this.m_decodeTime = 0;
                if (AutoSounds)
                {
                    PlaySounds(false);
                }
                if (AutoLEDs)
                {
                    UtilMethods.SetLedStatus(GoodReadLed, LedOff);
                }
            }
            // With a negative AimerTimeout the scan methods leave the aimer on, so it is switched
            // off here once any result arrives.
            if (AimerTimeout != 0)
            {
                EnableAimer(false);
            }
            // A cancelled scan raises no event.
            if (result != Result.RESULT_ERR_CANCEL && this.DecodeEvent != null)
            {
                DecodeEventArgs e = new DecodeEventArgs(this.pDecodeMsg);
                RaiseDecodeEvent(e);
            }
            if (AutoLEDs)
            {
                UtilMethods.SetLedStatus(ScanLed, LedOff);
                UtilMethods.SetLedStatus(GoodReadLed, LedOff);
            }
            // Keys are typed only after listeners have seen the message.
            if (result == Result.RESULT_SUCCESS)
            {
                SendKeyData();
            }
            // In continuous mode this returns early, leaving m_bScanInProcess set and skipping the
            // closing trace; the asynchronous path clears the flag in OnMsgReceived.
            if (ContinuousScan)
            {
                return;
            }
            this.m_bScanInProcess = false;
            trace.WriteLine("<ProcessDecodeResult()");
        }

        /// <summary>
        /// Plays the pass or fail WAV file from a relative path, and only for SND_STANDARD and
        /// SND_STD_AND_FRONT; every other audio mode stays silent.
        /// </summary>
        private void PlaySounds(bool pass)
        {
            if (AudioMode == AudioDevice.SND_STANDARD || AudioMode == AudioDevice.SND_STD_AND_FRONT)
            {
                if (pass)
                {
                    UtilMethods.PlaySound(".\\beep.wav");
                    return;
                }
                UtilMethods.PlaySound(".\\buzz.wav");
            }
        }

        /// <summary>
        /// MessageWindow.SendMessage is synchronous, so this returns only after the target window
        /// has handled the message.
        /// </summary>
        private void SendMessage(IntPtr hwnd, int type, IntPtr wParam, IntPtr lParam)
        {
            Microsoft.WindowsCE.Forms.Message message = Microsoft.WindowsCE.Forms.Message.Create(hwnd, type, wParam, lParam);
            Microsoft.WindowsCE.Forms.MessageWindow.SendMessage(ref message);
        }

        /// <summary>
        /// Runs the aimer phase, then decodes on the calling thread while the trigger is held or no
        /// trigger is configured. Example: AimerTimeout 1000 gives count 10, so the aimer stays on
        /// for up to ten 100 ms sleeps, ending early if the trigger is released.
        /// </summary>
        private void BlockingScanBarcode()
        {
            try
            {
                Result result = Result.RESULT_ERR_NODECODE;
                if (this.m_bScanInProcess)
                {
                    return;
                }
                if (AimerTimeout != 0)
                {
                    int interval = 100;
                    int count = AimerTimeout / interval;
                    EnableAimer(true);
                    for (; (TriggerKeyIsDown() || TriggerKey == TriggerKeyEnum.TK_NONE) && count > 0; count--)
                    {
                        Thread.Sleep(interval);
                    }
                    // A negative AimerTimeout skips the wait, because count starts at or below
                    // zero, and keeps the aimer on through the decode.
                    if (AimerTimeout > 0)
                    {
                        EnableAimer(false);
                    }
                }
                // With TK_NONE the loop does not depend on any key: without ContinuousScan it
                // exits after one decode, and with it it keeps decoding for as long as TriggerKey
                // stays TK_NONE.
                while (TriggerKeyIsDown() || TriggerKey == TriggerKeyEnum.TK_NONE)
                {
                    if (AutoLEDs)
                    {
                        UtilMethods.SetLedStatus(ScanLed, LedOn);
                    }
                    ClearMemberVariables();
                    this.m_pchMessage = new byte[MESSAGE_BUFFER_SIZE];
                    result = Result.RESULT_ERR_NODECODE;
                    trace.WriteLine("\t>decWaitForDecode()");
                    result = DecodeDefs.decDecodeOnKey(ScanTimeout, this.m_pchMessage, ref this.m_chCodeID, ref this.m_chSymLetter, ref this.m_chSymModifier, ref this.m_nLength, (int)this.nTriggerKey);
                    ProcessDecodeResult(result);
                    // A single scan waits for the trigger to be released before leaving the loop.
                    if (!ContinuousScan)
                    {
                        while (TriggerKeyIsDown())
                        {
                            Thread.Sleep(50);
                        }
                        break;
                    }
                }
                // Only the last decode's result is checked; CheckExceptions lets no decode and no
                // trigger pass and throws for the rest.
                if (result == Result.RESULT_SUCCESS)
                {
                    return;
                }
                trace.WriteLine("<ScanBarcode(bool)= " + result);
                CheckExceptions(result);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the same aimer phase as the blocking scan, then starts an asynchronous decode and
        /// returns; the result arrives later in OnMsgReceived. Unlike the blocking path, any
        /// failure to start throws DecodeException.
        /// </summary>
        private void AsyncronousScanBarcode()
        {
            try
            {
                Result result = Result.RESULT_ERR_NODECODE;
                if (this.m_bScanInProcess)
                {
                    return;
                }
                if (AimerTimeout != 0)
                {
                    int interval = 100;
                    int count = AimerTimeout / interval;
                    EnableAimer(true);
                    for (; (TriggerKeyIsDown() || TriggerKey == TriggerKeyEnum.TK_NONE) && count > 0; count--)
                    {
                        Thread.Sleep(interval);
                    }
                    if (AimerTimeout > 0)
                    {
                        EnableAimer(false);
                    }
                }
                result = AsyncDecode();
                trace.WriteLine("<ScanBarcode(bool)= " + result);
                if (result != Result.RESULT_SUCCESS)
                {
                    throw new DecodeException(result);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Does nothing unless VirtualKeyMode is on. With a destination handle each character goes
        /// to it as WM_CHAR; with a zero handle it goes through sendKeys as synthesized key input.
        /// The configured terminator follows.
        /// </summary>
        private void SendKeyData()
        {
            IntPtr destination = (IntPtr)VirtualKeyDest;
            if (!VirtualKeyMode)
            {
                return;
            }
            // The loop runs over the decoded characters; under a double-byte code page they are
            // fewer than the decoder's byte count.
            for (int i = 0; i < this.pDecodeMsg.pchMessage.Length; i++)
            {
                if (destination != IntPtr.Zero)
                {
                    SendMessage(destination, WM_CHAR, (IntPtr)(int)this.pDecodeMsg.pchMessage[i], IntPtr.Zero);
                }
                else
                {
                    this.sendKeys.SendVirtualKeys(this.pDecodeMsg.pchMessage[i]);
                }
            }
            if (destination != IntPtr.Zero)
            {
                switch (VirtualKeyTerm)
                {
                    case VirtualKeyTermEnum.VK_TAB:
                    case VirtualKeyTermEnum.VK_ENTER:
                        // Tab and Enter use the enum value itself as the character code.
                        SendMessage(destination, WM_CHAR, (IntPtr)(int)VirtualKeyTerm, IntPtr.Zero);
                        break;
                    case VirtualKeyTermEnum.VK_FOCUSNEXT:
                        // Focus commands go to the foreground window, not to the destination
                        // window.
                        SendMessage(WinAPI.GetForegroundWindow(), WM_COMMAND, (IntPtr)IDM_FOCUS_NEXT, IntPtr.Zero);
                        break;
                    case VirtualKeyTermEnum.VK_FOCUSPREV:
                        SendMessage(WinAPI.GetForegroundWindow(), WM_COMMAND, (IntPtr)IDM_FOCUS_PREV, IntPtr.Zero);
                        break;
                }
                return;
            }
            // Without a destination the terminator is sent as a key down then a key up, using the
            // enum value as the virtual-key code and 1 as the scan code.
            IntPtr extraInfo = IntPtr.Zero;
            if (VirtualKeyTerm != VirtualKeyTermEnum.VK_NONE)
            {
                WinAPI.keybd_event((byte)VirtualKeyTerm, (byte)1, KEYEVENTF_SILENT, ref extraInfo);
                WinAPI.keybd_event((byte)VirtualKeyTerm, (byte)1, KEYEVENTF_KEYUP, ref extraInfo);
            }
        }

        /// <summary>
        /// Resets the per-decode state. Because it nulls m_pchMessage and m_intellImgDesc, callers
        /// must assign a new buffer, and a descriptor for image capture, before the next decoder
        /// call.
        /// </summary>
        internal void ClearMemberVariables()
        {
            this.m_IQImageLength = 0;
            this.m_intellImgDesc = null;
            this.m_pchMessage = null;
            this.m_chCodeID = 0;
            this.m_chSymLetter = 0;
            this.m_chSymModifier = 0;
            this.m_nLength = 0;
            this.pDecodeMsg.ClearStruct();
        }

        /// <summary>
        /// Success, no decode and no trigger count as normal outcomes; every other result becomes a
        /// DecodeException carrying that code.
        /// </summary>
        private void CheckExceptions(Result result)
        {
            switch (result)
            {
                case Result.RESULT_SUCCESS:
                case Result.RESULT_ERR_NODECODE:
                case Result.RESULT_ERR_NOTRIGGER:
                    return;
            }
            throw new DecodeException(result);
        }

        /// <summary>
        /// Initialises the asynchronous decode, then starts one that reports to decodeWin's handle
        /// within ScanTimeout; the second call is skipped if the first fails. m_bScanInProcess is
        /// set only when both succeed, so after a failed start new scans are still allowed.
        /// </summary>
        private Result AsyncDecode()
        {
            try
            {
                trace.WriteLine(">AsyncDecode()");
                if (AutoLEDs)
                {
                    UtilMethods.SetLedStatus(ScanLed, LedOn);
                }
                Result result = Result.RESULT_ERR_NOTCONNECTED;
                result = DecodeDefs.decInitAsyncDecode(IntPtr.Zero);
                if (result == Result.RESULT_SUCCESS)
                {
                    result = DecodeDefs.decAsyncDecode(ScanTimeout, this.decodeWin.Hwnd);
                }
                if (result == Result.RESULT_SUCCESS)
                {
                    this.m_bScanInProcess = true;
                }
                trace.WriteLine("<AsyncDecode()= " + result);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The decoder's return code is stored in LastErrorCode instead of being thrown; a
        /// cancelled result reaching ProcessDecodeResult raises no DecodeEvent.
        /// </summary>
        public void CancelScanBarcode()
        {
            trace.WriteLine(">CancelScanBarcode()");
            LastErrorCode = DecodeDefs.decCancelAsyncDecode();
            trace.WriteLine("<CancelScanBarcode()");
        }

        /// <summary>
        /// GetAsyncKeyState sets the high bit while the key is down, which makes the returned short
        /// negative.
        /// </summary>
        public bool TriggerKeyIsDown()
        {
            return WinAPI.GetAsyncKeyState((int)this.nTriggerKey) < 0;
        }

        /// <summary>
        /// Makes up to five decode attempts, each given a fifth of ScanTimeout (5000 gives 1000 per
        /// attempt), and after a successful decode fetches the image described by imgDesc into
        /// bIqData. The result is processed once, after the loop.
        /// </summary>
        public void CaptureIQImage(IntellImgDesc imgDesc)
        {
            Result result = Result.RESULT_ERR_NODECODE;
            int retries = 5;
            int timeout = ScanTimeout / retries;
            if (this.m_bIQInProcess)
            {
                return;
            }
            this.m_bIQInProcess = true;
            trace.WriteLine(">CaptureIQImage(" + imgDesc + ")");
            ClearMemberVariables();
            this.m_pchMessage = new byte[MESSAGE_BUFFER_SIZE];
            this.m_intellImgDesc = imgDesc;
            int height = imgDesc.height * imgDesc.resolution;
            int width = imgDesc.width * imgDesc.resolution;
            // Width is rounded down to a multiple of four before the buffer is sized. Example:
            // width 50 and height 40 at resolution 3 give 150 rounded to 148 and 120, so bIqData
            // holds 17760 bytes.
            width = width / 4 * 4;
            bIqData = new byte[width * height];
            this.m_IQImageLength = 0;
            // Held for the whole capture so that OnHotKey and the scan methods do not start
            // another decode meanwhile.
            this.m_bScanInProcess = true;
            while (retries > 0)
            {
                trace.WriteLine(">decWaitForDecode()");
                result = DecodeDefs.decDecodeOnKey(timeout, this.m_pchMessage, ref this.m_chCodeID, ref this.m_chSymLetter, ref this.m_chSymModifier, ref this.m_nLength, (int)this.nTriggerKey);
                trace.WriteLine("<decWaitForDecode()");
                if (result == Result.RESULT_SUCCESS)
                {
                    trace.WriteLine(">decGetIntellImage()");
                    result = DecodeDefs.decGetIntellImage(this.m_intellImgDesc, bIqData, ref this.m_IQImageLength);
                    trace.WriteLine("<decGetIntellImage()");
                    if (result == Result.RESULT_ERR_BADREGION)
                    {
                        // A bad region retries, and uses up an attempt, so a region the decoder
                        // always rejects ends after the five tries.
                        retries--;
                        continue;
                    }
                    // An image too large ends the attempts at once, and ProcessDecodeResult
                    // receives it as a failure.
                    if (result == Result.RESULT_ERR_SMARTIMAGETOOLARGE)
                    {
                        break;
                    }
                }
                // Any other failure, whether from the decode or the image fetch, also uses up an
                // attempt; after five failures the last result is the one processed.
                retries--;
                if (result == Result.RESULT_SUCCESS)
                {
                    break;
                }
            }
            // On success an image is attached, because decGetIntellImage set m_IQImageLength.
            ProcessDecodeResult(result);
            // Waits for the trigger to be released before both flags are cleared.
            while (TriggerKeyIsDown() && TriggerKey != TriggerKeyEnum.TK_NONE)
            {
                Thread.Sleep(50);
            }
            this.m_bScanInProcess = false;
            this.m_bIQInProcess = false;
            trace.WriteLine("<CaptureIQImage()");
        }

        /// <summary>
        /// Fetches an image for imgDesc without decoding first and returns it; it returns null when
        /// the fetch fails or another image request is running. No event is raised, and the last
        /// decoded message is cleared by ClearMemberVariables.
        /// </summary>
        public Image GetIQImage(IntellImgDesc imgDesc)
        {
            try
            {
                Image image;
                Result result = Result.RESULT_ERR_NODECODE;
                if (this.m_bIQInProcess)
                {
                    return null;
                }
                this.m_bIQInProcess = true;
                trace.WriteLine(">GetIQImage(" + imgDesc + ")");
                ClearMemberVariables();
                this.m_intellImgDesc = imgDesc;
                int height = imgDesc.height * imgDesc.resolution;
                int width = imgDesc.width * imgDesc.resolution;
                width = width / 4 * 4;
                bIqData = new byte[width * height];
                this.m_IQImageLength = 0;
                trace.WriteLine(">decGetIntellImage()");
                result = DecodeDefs.decGetIntellImage(this.m_intellImgDesc, bIqData, ref this.m_IQImageLength);
                trace.WriteLine("<decGetIntellImage()");
                if (result == Result.RESULT_SUCCESS)
                {
                    image = GetImageFromBuffer(this.m_intellImgDesc.width * this.m_intellImgDesc.resolution, this.m_intellImgDesc.height * this.m_intellImgDesc.resolution, bIqData);
                }
                else
                {
                    image = null;
                }
                while (TriggerKeyIsDown() && TriggerKey != TriggerKeyEnum.TK_NONE)
                {
                    Thread.Sleep(50);
                }
                this.m_bScanInProcess = false;
                this.m_bIQInProcess = false;
                trace.WriteLine("<GetIQImage()");
                return image;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The parameterless form always blocks.
        /// </summary>
        public void ScanBarcode()
        {
            BlockingScanBarcode();
        }

        /// <summary>
        /// true starts an asynchronous scan whose result arrives through OnMsgReceived; false
        /// blocks until the scan ends.
        /// </summary>
        public void ScanBarcode(bool bNonBlocking)
        {
            try
            {
                if (bNonBlocking)
                {
                    AsyncronousScanBarcode();
                }
                else
                {
                    BlockingScanBarcode();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Clear()
        {
            try
            {
                this.Text = "";
                this.Refresh();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A positive value aims for up to that many milliseconds before decoding, a negative value
        /// keeps the aimer on until a result arrives, and zero skips the aimer.
        /// </summary>
        public int AimerTimeout
        {
            get { return this.nAimerTime; }
            set { this.nAimerTime = value; }
        }

        [DefaultValue(true)]
        public bool AutoLEDs
        {
            get { return this.bAutoLEDs; }
            set { this.bAutoLEDs = value; }
        }

        public bool AimIDDisplay
        {
            get { return this.m_bDisplayAimID; }
            set { this.m_bDisplayAimID = value; }
        }

        public bool CodeIDDisplay
        {
            get { return this.m_bDisplayCodeID; }
            set { this.m_bDisplayCodeID = value; }
        }

        public bool ModifierDisplay
        {
            get { return this.m_bDisplayAimModifier; }
            set { this.m_bDisplayAimModifier = value; }
        }

        /// <summary>
        /// Setting the key registers the scan hotkey for it when AutoScan is on, and unregisters
        /// the hotkey when AutoScan is off or the key is TK_NONE. AutoScan applies the same rule,
        /// so setting the two in either order ends in the same registration; off Windows CE the
        /// value is only stored.
        /// </summary>
        public TriggerKeyEnum TriggerKey
        {
            get { return this.nTriggerKey; }
            set
            {
                this.nTriggerKey = value;
                if (Environment.OSVersion.Platform == PlatformID.WinCE)
                {
                    if (this.nTriggerKey != TriggerKeyEnum.TK_NONE && this.bAutoScan)
                    {
                        this.decodeWin.Register((WinAPI.HotkeyID)HOTKEY_SCAN, this.nTriggerKey);
                        return;
                    }
                    this.decodeWin.Unregister();
                }
            }
        }

        public bool AutoScan
        {
            get { return this.bAutoScan; }
            set
            {
                this.bAutoScan = value;
                if (Environment.OSVersion.Platform == PlatformID.WinCE)
                {
                    if (this.nTriggerKey != TriggerKeyEnum.TK_NONE && this.bAutoScan)
                    {
                        this.decodeWin.Register((WinAPI.HotkeyID)HOTKEY_SCAN, this.nTriggerKey);
                        return;
                    }
                    this.decodeWin.Unregister();
                }
            }
        }
    }
}

namespace Honeywell.DataCollection.Decoding
{
    using System;

    /// <summary>
    /// Exception carrying a decoder result code; the one-argument constructor takes its text from
    /// the decoder's error string for that code.
    /// </summary>
    public class DecodeException : Exception
    {
        internal DecodeException(Result decResult) : base(DecResultToString(decResult))
        {
            this.m_result = decResult;
        }

        internal DecodeException(Result decResult, string message) : base(message)
        {
            this.m_result = decResult;
        }

        /// <summary>
        /// The array starts zero-filled, so any string shorter than 128 characters ends at the
        /// first NUL, where it is cut.
        /// </summary>
        private static string DecResultToString(Result res)
        {
            char[] buffer = new char[128];
            string str = "RESULT_INITIALIZE";
            DecodeDefs.decGetErrorMessage(buffer, res);
            str = new string(buffer);
            return str.Substring(0, str.IndexOf('\0'));
        }

        public Result ResultCode
        {
            get { return this.m_result;  }
        }

        /// <summary>
        /// Both constructors overwrite this default.
        /// </summary>
        private Result m_result = Result.RESULT_INITIALIZE;
    }

}
