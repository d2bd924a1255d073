/*
 * Plays a success or failure signal on a Windows CE device, either as a tone on a hardware beeper
 * or as a sound image on the speaker. Each constructor first calls SetSoundSource, which reads the
 * device part number from the kernel. For beeper models, SetSoundSource picks the beeper and opens
 * its device handle; for every other model the speaker stays selected. The speaker constructors
 * then load two sound images into pinned arrays. Play branches on the source stored at
 * construction, and the finalizer closes the handle and releases both pins.
 */
using System ;
using System.Reflection;
using System.Runtime.InteropServices ;
using System.IO ;

namespace MiveRix.Embedded.Hardware
{
        public class Sound
        {
                #region Constant Declarations
                /// <summary>
                /// Win32 values combined in the native calls: SND_MEMORY | SND_ASYNC gives
                /// 0x00000005 for the buffer playback, and SND_FILENAME | SND_ASYNC gives
                /// 0x00020001 for playback by path.
                /// </summary>
                private const uint OPEN_EXISTING = 0x00000003 ;
                private const int SND_ASYNC = 0x00000001 ;
                private const int SND_MEMORY = 0x00000004 ;
                private const int SND_FILENAME = 0x00020000 ;
                #endregion

                #region Variable Declarations
                /// <summary>
                /// Set only by SetSoundSource. It stays IntPtr.Zero on speaker devices and off
                /// Windows CE, and every beeper Play call goes through it.
                /// </summary>
                private IntPtr oBeeperHandle = IntPtr.Zero ;
                /// <summary>
                /// Empty input array passed to every beeper DeviceIoControl call; the beep settings
                /// travel in the size arguments instead.
                /// </summary>
                private char [] m_Buffer = new char [ ] { } ;
                /// <summary>
                /// Speaker is the default and changes only when SetSoundSource recognises a beeper
                /// part number. Both Play overloads branch on this value.
                /// </summary>
                private SoundSources m_SoundSource = SoundSources.Speaker ;
                /// <summary>
                /// Device name and control code chosen per beeper model in SetSoundSource; on
                /// speaker devices they are never set.
                /// </summary>
                private string m_BeeperAddress ;
                private uint m_ControlCode ;
                /// <summary>
                /// Default tone settings handed to the beeper driver: failure 440 for 200, success
                /// 2794 for 75. The properties below expose them as Int32.
                /// </summary>
                private uint m_BeepFailureDuration = 200 ;
                private uint m_BeepFailureFrequency = 440 ;
                private uint m_BeepSuccessDuration = 75 ;
                private uint m_BeepSuccessFrequency = 2794 ;
                /// <summary>
                /// Complete sound images for the speaker, filled by the Load methods; the matching
                /// GCHandles keep them pinned for the object's lifetime.
                /// </summary>
                private byte [] m_BytesFailure ;
                private byte [] m_BytesSuccess ;
                private GCHandle m_PinnedFailure ;
                private GCHandle m_PinnedSuccess ;
                #endregion

                #region Dll Function Declarations
                /// <summary>
                /// Declared void, so any result the kernel call returns is dropped; only the int
                /// written through lpOutBuf reaches the caller.
                /// </summary>
                [ DllImport ("coredll.dll", EntryPoint = "KernelIoControl", CharSet = CharSet.Unicode, SetLastError = true ) ]
                private static extern void sysKernelIoControl ( [ In ] uint dwIoControlCode , [ In ] string lpInBuf , [ In ] int nInBufSize , [ In, Out ] ref int lpOutBuf , [ Out ] int nOutBufSize , [ In, Out ] ref int lpBytesReturned ) ;
                [ DllImport ("coredll.dll", EntryPoint = "CreateFileW", CharSet = CharSet.Unicode, SetLastError = true ) ]
                private static extern IntPtr sysCreateFileW ( [ In ] string lpFileName , [ In ] uint dwDesiredAccess , [ In ] uint dwShareMode , [ In ] IntPtr lpSecurityAttributes , [ In ] uint dwCreationDisposition , [ In ] uint dwFlagsAndAttributes , [ In ] IntPtr hTemplateFile ) ;
                /// <summary>
                /// The two buffer size slots are typed uint, so Play can pass the beep frequency
                /// and duration straight through them.
                /// </summary>
                [ DllImport ("coredll.dll", EntryPoint = "DeviceIoControl", CharSet = CharSet.Unicode, SetLastError = true ) ]
                private static extern bool sysDeviceIoControl ( [ In ] IntPtr hDevice , [ In ] uint dwIoControlCode , [ In ] char [] lpInBuffer , [ In ] uint nInBufferSize , [ Out ] char [] lpOutBuffer , [ Out ] uint nOutBufferSize , [ Out ] uint lpBytesReturned , [ In ] IntPtr lpOverlapped ) ;
                [ DllImport ("coredll.dll", EntryPoint = "CloseHandle", CharSet = CharSet.Unicode, SetLastError = true) ]
                private static extern bool sysCloseHandle ( [ In ] IntPtr hObject ) ;
                /// <summary>
                /// Two bindings to the same native PlaySound: this one takes a byte array for
                /// SND_MEMORY, the next takes a path string for SND_FILENAME.
                /// </summary>
                [ DllImport ("coredll.dll", EntryPoint = "PlaySound", CharSet = CharSet.Unicode, SetLastError = true ) ]
                private static extern int sysPlaySoundFromBuffer ( [ In ] byte [ ] Sound , [ In ] IntPtr File , [ In ] int Flags ) ;
                [ DllImport ("coredll.dll", EntryPoint = "PlaySound", CharSet = CharSet.Unicode, SetLastError = true ) ]
                private static extern int sysPlaySoundFromFile ( [ In ] string Sound , [ In ] IntPtr File , [ In ] int Flags ) ;
                #endregion

                #region Internal Enumerators
                private enum SoundSources
                {
                        Beeper ,
                        Speaker
                } ;

                /// <summary>
                /// Selects which preloaded image or which beep settings Play uses.
                /// </summary>
                public enum SoundTypes
                {
                        Failure ,
                        Success
                } ;
                #endregion

                #region Property Declarations
                /// <summary>
                /// The casts run unchecked, so setting -1 stores 4294967295 in the uint field and
                /// the getter turns it back into -1.
                /// </summary>
                public Int32 BeepFailureDuration { get { return ( Int32 ) m_BeepFailureDuration ; } set { m_BeepFailureDuration = ( uint ) value ; } }
                public Int32 BeepFailureFrequency { get { return ( Int32 ) m_BeepFailureFrequency ; } set { m_BeepFailureFrequency = ( uint ) value ; } }

                public Int32 BeepSuccessDuration { get { return ( Int32 ) m_BeepSuccessDuration ; } set { m_BeepSuccessDuration = ( uint ) value ; } }
                public Int32 BeepSuccessFrequency { get { return ( Int32 ) m_BeepSuccessFrequency ; } set { m_BeepSuccessFrequency = ( uint ) value ; } }
                #endregion

                #region Constructors
                /// <summary>
                /// Succeeds only off Windows CE or on a beeper model; a Windows CE device that
                /// keeps the speaker gets PlatformNotSupportedException. Off Windows CE nothing
                /// runs and the source stays Speaker.
                /// </summary>
                internal Sound ( ) 
                {
                        try
                        {
                                if ( Environment.OSVersion.Platform == PlatformID.WinCE )
                                {
                                        SetSoundSource ( ) ;

                                        if ( m_SoundSource == SoundSources.Speaker )
                                        {
                                                throw new PlatformNotSupportedException ( "Device Does Not Have Beeper Support" ) ;
                                        }
                                }
                        }
                        catch ( Exception )
                        {
                                // A bare throw rethrows with the original stack trace; every catch
                                // block in this class works the same way.
                                throw ;
                        }
                }

                /// <summary>
                /// This is the reverse of the parameterless constructor: beeper models are
                /// rejected, and speaker devices load both images from resources of the assembly
                /// that holds this class.
                /// </summary>
                internal Sound ( string l_Namespace , string l_SuccessResource , string l_FailureResource ) 
                {
                        try
                        {
                                if ( Environment.OSVersion.Platform == PlatformID.WinCE )
                                {
                                        SetSoundSource ( ) ;

                                        if ( m_SoundSource == SoundSources.Speaker )
                                        {
                                                Assembly l_Assembly =  Assembly.GetExecutingAssembly ( ) ;

                                                // The resource name joins the two strings with a
                                                // dot, so "App.Sounds" and "Fail.wav" give
                                                // "App.Sounds.Fail.wav". An unknown name makes
                                                // GetManifestResourceStream return null, and
                                                // LoadFailureBuffer then fails when it reads Length.
                                                Stream l_SoundFileStream = l_Assembly.GetManifestResourceStream ( l_Namespace + "." + l_FailureResource ) ;

                                                LoadFailureBuffer ( ref l_SoundFileStream ) ;

                                                l_SoundFileStream = l_Assembly.GetManifestResourceStream ( l_Namespace + "." + l_SuccessResource ) ;

                                                LoadSuccessBuffer ( ref l_SoundFileStream ) ;
                                        }
                                        else
                                        {
                                                throw new PlatformNotSupportedException ( "Device Does Not Have Speaker Support" ) ;
                                        }
                                }
                        }
                        catch ( Exception ) 
                        {
                                throw ;
                        }
                }

                /// <summary>
                /// The success path comes first in the arguments, but the failure file is opened
                /// and loaded first.
                /// </summary>
                internal Sound ( string l_SuccessSoundFile , string l_FailureSoundFile ) 
                {
                        try
                        {
                                if ( Environment.OSVersion.Platform == PlatformID.WinCE )
                                {
                                        SetSoundSource ( ) ;

                                        if ( m_SoundSource == SoundSources.Speaker )
                                        {
                                                // FileMode.Open requires the file to exist; a
                                                // missing path throws and the constructor fails.
                                                Stream l_SoundFile = File.Open ( l_FailureSoundFile , FileMode.Open ) ;

                                                LoadFailureBuffer ( ref l_SoundFile ) ;

                                                l_SoundFile = File.Open ( l_SuccessSoundFile , FileMode.Open ) ;

                                                LoadSuccessBuffer ( ref l_SoundFile ) ;
                                        }
                                        else
                                        {
                                                throw new PlatformNotSupportedException ( "Device Does Not Have Speaker Support" ) ;
                                        }
                                }
                        }
                        catch ( Exception )
                        {
                                throw ;
                        }
                }
                #endregion

                #region Finalizer
                /// <summary>
                /// Cleanup happens only here, when the garbage collector finalizes the object; the
                /// class has no other release path.
                /// </summary>
                ~Sound ( )
                {
                        // -1 is the value CreateFileW returns on failure.
                        if ( oBeeperHandle != ( IntPtr ) ( -1 ) )
                        {
                                sysCloseHandle ( oBeeperHandle ) ;
                        }

                        // IsAllocated guards matter because the pins exist only after a speaker
                        // constructor loaded the images; freeing an unallocated handle would
                        // throw.
                        if ( m_PinnedFailure.IsAllocated ) m_PinnedFailure.Free ( ) ;
                        if ( m_PinnedSuccess.IsAllocated ) m_PinnedSuccess.Free ( ) ;
                }
                #endregion

                #region Private Functions
                /// <summary>
                /// Reads the whole stream into the failure buffer and closes it. The stream must
                /// report its Length, so it has to be seekable. The cast to int limits the read to
                /// 2 GB. The buffer stays pinned until the finalizer, because asynchronous
                /// playback goes on reading it after PlaySound returns.
                /// </summary>
                private void LoadFailureBuffer ( ref Stream oSoundFile )
                {
                        try
                        {
                                m_BytesFailure = new byte [ oSoundFile.Length ] ;
                                m_PinnedFailure = GCHandle.Alloc ( m_BytesFailure , GCHandleType.Pinned ) ;

                                oSoundFile.Read ( m_BytesFailure , 0 , ( int ) oSoundFile.Length ) ;

                                oSoundFile.Close ( ) ;
                        }
                        catch ( Exception )
                        {
                                throw ;
                        }
                }

                /// <summary>
                /// Same steps as LoadFailureBuffer for the success image, under the same
                /// seekable-stream and pinning rules.
                /// </summary>
                private void LoadSuccessBuffer ( ref Stream oSoundFile )
                {
                        try
                        {
                                m_BytesSuccess = new byte [ oSoundFile.Length ] ;
                                m_PinnedSuccess = GCHandle.Alloc ( m_BytesSuccess , GCHandleType.Pinned ) ;

                                oSoundFile.Read ( m_BytesSuccess , 0 , ( int ) oSoundFile.Length ) ;

                                oSoundFile.Close ( ) ;
                        }
                        catch ( Exception )
                        {
                                throw ;
                        }
                }
                #endregion

                #region Public Function Declarations
                /// <summary>
                /// The native return values are ignored, so failed playback raises no exception. An
                /// enum value other than Failure or Success matches no case and plays nothing.
                /// </summary>
                public void Play ( SoundTypes Type )
                {
                        try
                        {
                                switch ( Type ) // Play One of Two Playback Sounds
                                {
                                        case SoundTypes.Failure :

                                                if ( m_SoundSource == SoundSources.Speaker )
                                                {
                                                        // SND_MEMORY makes PlaySound treat the byte array as
                                                        // a complete sound image. SND_ASYNC returns at once,
                                                        // so the array must stay in place while it plays,
                                                        // which the pinned handles guarantee.
                                                        sysPlaySoundFromBuffer ( m_BytesFailure , IntPtr.Zero , ( SND_MEMORY | SND_ASYNC ) ) ;
                                                }
                                                else
                                                {
                                                        // The frequency goes in the input size slot and the
                                                        // duration in the output size slot, with no output
                                                        // buffer. With the defaults, the beeper call gets
                                                        // 440 and 200.
                                                        sysDeviceIoControl ( oBeeperHandle , m_ControlCode , m_Buffer , m_BeepFailureFrequency , null , m_BeepFailureDuration , 0 , IntPtr.Zero ) ;
                                                }

                                                break ;

                                        case SoundTypes.Success :
                  
                                                if ( m_SoundSource == SoundSources.Speaker )
                                                {

                                                        // Same asynchronous memory playback as the failure
                                                        // branch, using the success image.
                                                        sysPlaySoundFromBuffer ( m_BytesSuccess , IntPtr.Zero , ( SND_MEMORY | SND_ASYNC ) ) ;
                                                }
                                                else
                                                {
                                                        sysDeviceIoControl ( oBeeperHandle , m_ControlCode , m_Buffer , m_BeepSuccessFrequency , null , m_BeepSuccessDuration , 0 , IntPtr.Zero ) ;
                                                }

                                                break ;
                                }
                        }
                        catch ( Exception )
                        {
                                throw ;
                        }
                }

                /// <summary>
                /// Plays a file by path, asynchronously. Off Windows CE the source stays Speaker,
                /// so this also goes through PlaySound there. Beeper devices throw.
                /// </summary>
                public void Play ( string SoundFile )
                {
                        try
                        {
                                if ( m_SoundSource == SoundSources.Speaker )
                                {
                                        sysPlaySoundFromFile ( SoundFile , IntPtr.Zero , ( SND_FILENAME | SND_ASYNC ) ) ;
                                }
                                else
                                {
                                        throw new PlatformNotSupportedException ( "Device Does Not Have Speaker Support" ) ;
                                }
                        }
                        catch ( Exception )
                        {
                                throw ;
                        }
                }
                #endregion

                #region Private Function Declarations
                /// <summary>
                /// Part numbers not listed in the switch leave the speaker selected and open no
                /// handle; a listed one either yields a valid handle or makes construction fail.
                /// </summary>
                private void SetSoundSource ( )
                {
                        try 
                        {
                                int l_PartNumber = 0 ;
                                int l_BytesReturned = 0 ;

                                // l_PartNumber starts at 0 and stays 0 if nothing is written back,
                                // which falls through to the speaker default. The output size is
                                // 4, the size of an int.
                                sysKernelIoControl ( 0x01010104 , null , 0 , ref l_PartNumber , Marshal.SizeOf ( l_PartNumber ) , ref l_BytesReturned ) ;

                                switch ( l_PartNumber )
                                {
                                        case 7850 :
                                        case 8560 :
                                        case 8570 :
                                                m_SoundSource = SoundSources.Beeper ;

                                                // Picks the device name and control code per model:
                                                // 7850 uses FSP1: with code 1, while 8560 and 8570
                                                // share BPR1: with 0x01010160.
                                                switch ( l_PartNumber )
                                                {
                                                        case 7850 :
                                                                m_BeeperAddress = "FSP1:" ;
                                                                m_ControlCode = 0x00000001;
                                                                break ;

                                                        case 8560 :
                                                        case 8570 :
                                                                m_BeeperAddress = "BPR1:" ;
                                                                m_ControlCode = 0x01010160 ;
                                                                break ;
                                                }

                                                // OPEN_EXISTING means the device must already exist.
                                                // The handle is opened with zero access and share
                                                // flags, kept for every later Play call and closed
                                                // only in the finalizer.
                                                oBeeperHandle = sysCreateFileW ( m_BeeperAddress , 0x00000000 , 0x00000000 , IntPtr.Zero , OPEN_EXISTING , 0x00000000 , IntPtr.Zero );

                                                // A failed open throws IOException, so the
                                                // constructor fails as well.
                                                if ( oBeeperHandle == ( IntPtr )( -1 ) )
                                                {
                                                        throw new IOException ( "Unable to Access Beeper" ) ;
                                                }

                                                break ;
                                }
                        }
                        catch ( Exception ) 
                        {
                                throw ;
                        }
                }
                #endregion
        }
}
