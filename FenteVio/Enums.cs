namespace FenteVio
{
    /// <summary>
    /// Current Status of Explorer
    /// </summary>
    // UUID: 6E3E43A7-1830-4C26-A0C6-31EE0FE74DC2
    [System.Runtime.InteropServices.GuidAttribute("6E3E43A7-1830-4C26-A0C6-31EE0FE74DC2")]
    public enum enmExplorerStatus
    {
        ExplorerOK = 0,
        ExplorerArgumentsInvalid = 1,
        ExplorerInvalidProtocol = 2,
    }
    
    /// <summary>
    /// Mirrors enmExplorerStatus value for value; a change to one must be copied to the other or
    /// values passed between the two types will no longer match.
    /// </summary>
    public enum __MIDL___MIDL_itf_BelsaRixServer_0000_0000_0014
    {
        ExplorerOK = 0,
        ExplorerArgumentsInvalid = 1,
        ExplorerInvalidProtocol = 2,
    }
    
    /// <summary>
    /// Current Status of Communication Restrictions
    /// </summary>
    // UUID: FDC51BC9-02D1-40B3-9800-9256881CA511
    [System.Runtime.InteropServices.GuidAttribute("FDC51BC9-02D1-40B3-9800-9256881CA511")]
    public enum enmRestrictionStatus
    {
        /// <summary>
        /// The only negative member, so a check such as "status &gt; 0" treats both this and
        /// RestrictedComms as not unrestricted, while "status != RestrictedComms" lets this failure
        /// through as if allowed.
        /// </summary>
        FailedToDetermineRestriction = -1,
        RestrictedComms = 0,
        NoCommsRestriction = 1,
    }
    
    /// <summary>
    /// Mirrors enmRestrictionStatus, including the -1 failure value; keep the two in step.
    /// </summary>
    public enum __MIDL___MIDL_itf_BelsaRixServer_0000_0000_0016
    {
        FailedToDetermineRestriction = -1,
        RestrictedComms = 0,
        NoCommsRestriction = 1,
    }
    
    /// <summary>
    /// Reason why writing has been restricted
    /// </summary>
    // UUID: 0956BF56-68C7-4C96-9949-6CB6AA1FD31C
    [System.Runtime.InteropServices.GuidAttribute("0956BF56-68C7-4C96-9949-6CB6AA1FD31C")]
    public enum enmRestrictionReason
    {
        /// <summary>
        /// Zero means no restriction, so a default-initialised field reads as unrestricted.
        /// </summary>
        NoRestriction = 0,
        RestrictedByCTNet = 1,
        RestrictedByEthernet = 2,
        RestrictedByDrive = 3,
    }
    
    /// <summary>
    /// Mirrors enmRestrictionReason value for value; keep the two in step.
    /// </summary>
    public enum __MIDL___MIDL_itf_BelsaRixServer_0000_0000_0015
    {
        NoRestriction = 0,
        RestrictedByCTNet = 1,
        RestrictedByEthernet = 2,
        RestrictedByDrive = 3,
    }
    
    /// <summary>
    /// Communications String Selection types and option.
    /// </summary>
    // UUID: A7029A24-B4A1-4559-9E45-24F1044BAC4A
    [System.Runtime.InteropServices.GuidAttribute("A7029A24-B4A1-4559-9E45-24F1044BAC4A")]
    public enum enmNetworkTypes
    {
        /// <summary>
        /// These values differ from enmKnProtocols (CTNet is 1 here but 0 there), so a value of one
        /// type must never be cast straight to the other.
        /// </summary>
        NetworkCTRTU = 0,
        NetworkCTNet = 1,
        NetworkMD29MON = 2,
        NetworkEthernet = 3,
    }
    
    /// <summary>
    /// All possible communications protocols.
    /// </summary>
    // UUID: 9DEE7448-F9D6-47D2-8A72-E90E746F2261
    [System.Runtime.InteropServices.GuidAttribute("9DEE7448-F9D6-47D2-8A72-E90E746F2261")]
    public enum enmKnProtocols
    {
        /// <summary>
        /// CTNet protocol
        /// </summary>
        KN_PROTOCOL_CTNET = 0,
        /// <summary>
        /// MD29 Monitor protocol
        /// </summary>
        KN_PROTOCOL_MD29MON = 1,
        /// <summary>
        /// ANSI serial protocol
        /// </summary>
        KN_PROTOCOL_ANSI = 2,
        /// <summary>
        /// ModBus RTU serial protocol
        /// </summary>
        KN_PROTOCOL_CTMODBUS = 3,
        /// <summary>
        /// ModBus/TCP ethernet protocol
        /// </summary>
        KN_PROTOCOL_CTMODTCP = 4,
        /// <summary>
        /// eModRTU
        /// </summary>
        KN_PROTOCOL_CTEMODRTU = 5,
        /// <summary>
        /// eModTCP
        /// </summary>
        KN_PROTOCOL_CTEMODTCP = 6,
    }
    
    /// <summary>
    /// Possible baud rates.
    /// </summary>
    // UUID: 22546D79-8908-47F2-B57D-64459358FCE6
    [System.Runtime.InteropServices.GuidAttribute("22546D79-8908-47F2-B57D-64459358FCE6")]
    public enum enmKnBaudRates
    {
        /// <summary>
        /// 5 Mb
        /// </summary>
        KN_BAUD_5M = 0,
        /// <summary>
        /// Values jump from 2 to 7; 3 to 6 are not members, so a stored or received code in that
        /// gap will not match any named rate.
        /// </summary>
        KN_BAUD_2M5 = 1,
        KN_BAUD_1M25 = 2,
        /// <summary>
        /// From here the codes rise as the rate falls, so code order does not sort by speed.
        /// </summary>
        KN_BAUD_38400 = 7,
        KN_BAUD_19200 = 8,
        KN_BAUD_9600 = 9,
        KN_BAUD_4800 = 10,
        KN_BAUD_2400 = 11,
        KN_BAUD_1200 = 12,
        KN_BAUD_600 = 13,
        KN_BAUD_300 = 14,
    }
    
    /// <summary>
    /// Communications Notifications 
    /// </summary>
    // UUID: 9F0F66EF-E287-44EE-AB23-E39D808F8FD5
    [System.Runtime.InteropServices.GuidAttribute("9F0F66EF-E287-44EE-AB23-E39D808F8FD5")]
    public enum enmKnNotifications
    {
        /// <summary>
        /// Notification ids are not contiguous (1, then 16 to 44, then 0x3C, 0x46, 0x50, 0x51), so
        /// they cannot be used as array indexes or range-checked by min and max.
        /// </summary>
        KN_WM_TIMEOUT = 1,
        KN_WM_TRANSFER = 16,
        KN_WM_READCONF = 17,
        KN_WM_WRITECONF = 18,
        KN_WM_EndOfLine = 19,
        KN_WM_BrkPtFound = 20,
        KN_WM_TARGETID = 21,
        KN_WM_STANDARDOUT = 22,
        KN_WM_READLISTCONF = 23,
        KN_WM_WRITELISTCONF = 24,
        KN_WM_PROGSTATUS = 32,
        KN_WM_NODESTATUS = 33,
        KN_WM_NETSTATUS = 34,
        KN_WM_NODEINFO = 35,
        KN_WM_INFOSTRING = 36,
        KN_WM_READCYCLICLINK = 37,
        KN_WM_EDITCYCLICLINK = 38,
        // new message ids for emod
        KN_WM_READBREAKPOINT = 39,
        KN_WM_EDITBREAKPOINT = 40,
        
        
        /// <summary>
        /// The KNR_ entries 41 to 43 repeat the names of STANDARDOUT, EndOfLine and BrkPtFound with
        /// new ids; a handler must list both ids to see both kinds.
        /// </summary>
        KNR_WM_STANDARDOUT = 41,
        KNR_WM_EndOfLine = 42,
        KNR_WM_BrkPtFound = 43,
        KNR_WM_GATEWAYSUBNODES = 44,
        
        /// <summary>
        /// 0x003c is 60 and 0x0046 is 70.
        /// </summary>
        KNR_WM_LOOP = 0x003c,
        KNR_WM_WAITED_TOO_LONG = 0x0046,
        
        /// <summary>
        /// 0x0050 is 80; 0x0051 below is 81.
        /// </summary>
        KN_WM_REQUESTREGISTRYDATA = 0x0050,
        
        KN_WM_FAILED_TO_TRANSMIT = 0x0051,
    }
    
    /// <summary>
    /// Communications signalling methods.
    /// </summary>
    // UUID: 6E7DE267-78D7-41DC-86AE-B6F8EA23718D
    [System.Runtime.InteropServices.GuidAttribute("6E7DE267-78D7-41DC-86AE-B6F8EA23718D")]
    public enum enmSIGNAL_METHOD
    {
        // Signalling method via regular windows messages
        KN_POST_MESSAGE = 0,
        // Signalling method response polling
        KN_POLL_FOR_RESPONSE = 1,
        // Signalling method via regular windows messages used by loop error
        KN_POST_MESSAGE_LOOP_ERROR = 2,
        // Signalling method response polling used by loop error
        KN_POLL_FOR_RESPONSE_LOOP_ERROR = 3,
        // Signalling method via regular windows messages used by loop stream
        KN_POST_MESSAGE_LOOP_STREAM = 4,
        // Signalling method response polling used by loop stream
        KN_POLL_FOR_RESPONSE_LOOP_STREAM = 5,
        // Signalling method via regular windows messages used by loop stream error
        KN_POST_MESSAGE_LOOP_STREAM_ERROR = 6,
        // Signalling method response polling used by loop stream error
        KN_POLL_FOR_RESPONSE_LOOP_STREAM_ERROR = 7,
        // Signalling method information stream 
        KN_RAISE_EVENT = 8,
    }
    
    /// <summary>
    /// All possible explorer setup dialog options.
    /// </summary>
    // UUID: 4A4B35CD-37A2-43F2-A53E-9FFAEEDF7D04
    [System.Runtime.InteropServices.GuidAttribute("4A4B35CD-37A2-43F2-A53E-9FFAEEDF7D04")]
    public enum enmSetupProtocolMasks
    {
        /// <summary>
        /// Allow selection of CTNet protocol
        /// </summary>
        KN_MASK_CTNET = 0x0001,
        /// <summary>
        /// Allow selection of MD29 Monitor protocol
        /// </summary>
        KN_MASK_MD29MON = 0x0002,
        /// <summary>
        /// Allow selection of ANSI protocol
        /// </summary>
        KN_MASK_ANSI = 0x0004,
        /// <summary>
        /// Allow selection of ModBus protocol
        /// </summary>
        KN_MASK_CTMODBUS = 0x0008,
        /// <summary>
        /// Allow selection of ModBus over TCP protocol
        /// </summary>
        KN_MASK_CTMODTCP = 0x0010,
        /// <summary>
        /// Force the use of the specified Protocol i.e. Hides the Protocol selection area
        /// </summary>
        KN_DISABLE_PROTOCOL_SELECTION = 4096,
        /// <summary>
        /// Allow the explorer to Communicate but do not allow any configuration
        /// </summary>
        KN_DISABLE_DIALOG_ITEMS = 8192,
        /// <summary>
        /// displays only the Yes, No and Help buttons on the setup dialog.
        /// </summary>
        KN_HIDE_ADVANCED_BUTTON = 32768,
    }
    
    /// <summary>
    /// All possible registry types.
    /// </summary>
    // UUID: 4FBB998D-AA25-45CE-8FBE-94CD6557F96B
    [System.Runtime.InteropServices.GuidAttribute("4FBB998D-AA25-45CE-8FBE-94CD6557F96B")]
    public enum enmKN_OBJ_Types
    {
        /// <summary>
        /// Each _INVALID member equals its valid member with bit 0x80 set, for example
        /// KN_OBJ_VAR_INT 3 becomes 0x83 (131); clearing 0x80 recovers the base type.
        /// </summary>
        KN_OBJ_REG = 1,
        KN_OBJ_VAR_FLOAT = 2,
        KN_OBJ_VAR_INT = 3,
        KN_OBJ_VAR_SINGLE = 4,
        KN_OBJ_REG_INVALID = 0x0081,
        KN_OBJ_VAR_FLOAT_INVALID = 0x0082,
        KN_OBJ_VAR_INT_INVALID = 0x0083,
        KN_OBJ_VAR_SINGLE_INVALID = 0x0084,
    }
    
    /// <summary>
    /// All possible node types.
    /// </summary>
    // UUID: 8E586D6E-90F6-45EA-807C-999041C56FD8
    [System.Runtime.InteropServices.GuidAttribute("8E586D6E-90F6-45EA-807C-999041C56FD8")]
    public enum enmNodeTypes
    {
        /// <summary>
        /// PC type nodes
        /// </summary>
        NodePC = 0,
        /// <summary>
        /// Members are not in value order and the values are sparse, so a switch or lookup must not
        /// assume a contiguous range.
        /// </summary>
        NodeUD70 = 1,
        NodeUnidriveSP = 2,
        /// <summary>
        /// SM-Apps Lite and SM-Apps Lite V2
        /// </summary>
        NodeSMAppsLite = 3,
        /// <summary>
        /// SM-Apps
        /// </summary>
        NodeSMApps = 4,
        /// <summary>
        /// 259 is 0x103 and 515 is 0x203; the CDE750 and CDE7500 entries below follow as 0x303 and
        /// 0x403.
        /// </summary>
        NodeMD29Mentor = 259,
        NodeMD29Vector = 515,
        /// <summary>
        /// CDE750 PLC type nodes
        /// </summary>
        NodeMD29CDE750 = 771,
        /// <summary>
        /// CDE7500 PLC type nodes
        /// </summary>
        NodeMD29CDE7500 = 1027,
        /// <summary>
        /// BK7200 PLC type nodes
        /// </summary>
        NodeBK7200 = 1553,
        /// <summary>
        /// CommanderSK drive type such as SK50
        /// </summary>
        NodeCommanderSK = 6,
        /// <summary>
        /// SM-Ethernet (retired)
        /// </summary>
        NodeSMEthernet = 10,
        /// <summary>
        /// SM-Applications Lite Ethernet and SM-Applications Lite Ethernet V2
        /// </summary>
        NodeSMAppsLiteV2 = 11,
        /// <summary>
        /// 20 sits between 11 and 22; values 12 to 19 other than 15 are not members.
        /// </summary>
        NodeSMRegister = 20,
        /// <summary>
        /// Mentor MP HMI type 
        /// </summary>
        NodeMentorMP = 22,
        /// <summary>
        /// DigitAx local I/O
        /// </summary>
        NodeDigitAx = 15,
        /// <summary>
        /// DigitAx I/O
        /// </summary>
        NodeDigitAxIndexer = 983040,
        /// <summary>
        /// DigitAx motion
        /// </summary>
        NodeDigitAxMotion = 983041,
        /// <summary>
        /// 2047 is 0x7FF.
        /// </summary>
        NodeGT8 = 2047,
        /// <summary>
        /// Unknown HMI type
        /// </summary>
        NodeUnknown = 255,
    }
    
    /// <summary>
    /// Possible KN_OBJ error/status messages
    /// </summary>
    // UUID: B596FA69-510F-44C3-8D6F-9400C20CD68D
    [System.Runtime.InteropServices.GuidAttribute("B596FA69-510F-44C3-8D6F-9400C20CD68D")]
    public enum enmKnStatusCodes
    {
        // Generic errors
        KN_ST_ACK = 1,
        // Object doesn't exist, eg attempt to read CTNet register 70XX & hex value > 64  
        KN_ST_EOF = -1,
        // Node has reported an error, the cause for which is unknown
        KN_ST_UNKNOWN = -2,
        // Attempt to write to a register that is read only
        KN_ST_RDONLY = -3,
        // Attempt to read from a register that is write only
        KN_ST_WRONLY = -4,
        // Attempting to read or write outside the range of a register, eg index beyond the number of indicies in the target
        KN_ST_OVRANGE = -5,
        // The node is in a state where the status of the requested information cannot be determined.
        KN_ST_UNAVAILABLE = -6,
        // Attempt to write a value to a register outside its permissible range, eg write to Menu Access Level register a value of 5.
        KN_ST_BAD_TYPE = -7,
        /// <summary>
        /// Each negative status code here has a matching return code in enmKnReturnCodes at 149
        /// lower, for example KN_ST_EOF -1 matches KN_E_EOF -150 and KN_ST_NO_KN_SERVICE -22
        /// matches KN_E_NO_KN_SERVICE -171; keep that offset when adding codes to either list.
        /// </summary>
        KN_ST_PROTECTED = -8,
        // Attempt to obtain the size of or check for loops on a register that has neither.
        KN_ST_NOT_SUPP = -9,
        /// <summary>
        /// Its counterpart at -159 is named KN_E_SERVICE_FAIL, not KN_E_FAIL, which is -1.
        /// </summary>
        KN_ST_FAIL = -10,
        KN_ST_NOFILE = -11,
        KN_ST_FILERROR = -12,
        /// <summary>
        /// Modbus codes follow from -14 down; adding a generic code here would shift them out of
        /// line with the return codes.
        /// </summary>
        KN_ST_RESPONSE_TOO_LONG = -13,
        // Modbus Errors
        KN_ST_MB_UNK_FC = -14,
        KN_ST_MB_BAD_DATA_ADDR = -15,
        KN_ST_MB_BAD_DATA_VAL = -16,
        KN_ST_MB_SVR_FAIL = -17,
        KN_ST_MB_ACK = -18,
        KN_ST_MB_SVR_BUSY = -19,
        KN_ST_MB_GW_PATH_ERR = -20,
        KN_ST_MB_GW_NO_RESP = -21,
        // Received when attempting to send a message to an CT-KN service that does not exist.
        KN_ST_NO_KN_SERVICE = -22,
    }
    
    /// <summary>
    /// All possible process console status messages.
    /// </summary>
    // UUID: 7B7A7738-CFEC-403F-9EFB-CBC2C0144D14
    [System.Runtime.InteropServices.GuidAttribute("7B7A7738-CFEC-403F-9EFB-CBC2C0144D14")]
    public enum enmProgStatusStringIDs
    {
        /// <summary>
        /// Numbering starts at 1; zero is not a member.
        /// </summary>
        KN_PROG_TITLE = 1,
        KN_PROG_VERSION = 2,
        KN_PROG_COMPANY = 3,
        KN_PROG_AUTHOR = 4,
    }
    
    /// <summary>
    /// Returns from the synchronous comms calls
    /// </summary>
    // UUID: F6D314B9-15D2-4D31-AC72-711A0FF8C506
    [System.Runtime.InteropServices.GuidAttribute("F6D314B9-15D2-4D31-AC72-711A0FF8C506")]
    public enum enmKnReturnCodes
    {
        // Generic error / return codes
        KN_E_OK = 0,
        /// <summary>
        /// KN_E_OK is zero and every failure is negative, so "result &lt; 0" detects an error; the
        /// codes -1 to -101 have no status-code counterpart.
        /// </summary>
        KN_E_FAIL = -1,
        // Function argument illegal or out of range
        KN_E_BadFnArgs = -2,
        KN_E_NoBuffersFree = -3,
        KN_E_FileOpen = -4,
        KN_E_NotImplemented = -5,
        KN_E_MemAlloc = -6,
        KN_E_APINotInitialised = -7,
        KN_E_CMPInitFail = -8,
        KN_E_TimerInitFail = -9,
        KN_E_LibMainNotInit = -10,
        KN_E_VXDInitFail = -11,
        // No Node ID registered
        KN_E_NotRegistered = -12,
        KN_E_BUSY = -13,
        KN_E_NotDebugHost = -14,
        KN_E_BaudRateError = -15,
        KN_E_DupNodeId = -16,
        KN_E_HardwareFIFOFull = -17,
        KN_E_NotRoutingRegistered = -18,
        KN_E_InvalidNodeId = -19,
        KN_E_InvalidIndex = -20,
        KN_E_BadParameters = -21,
        KN_E_WinSockStartFail = -22,
        KN_E_SocketCreateFail = -23,
        KN_E_SocketSetupFail = -24,
        KN_E_SocketConnectFail = -25,
        KN_E_BadIPAddress = -26,
        KN_E_SocketLimitReached = -27,
        KN_E_BadAddrDelineators = -28,
        KN_E_BadPort = -29,
        KN_E_BadGatewayUnitID = -30,
        KN_E_BadSlotID = -31,
        KN_E_BadSubNodeID = -32,
        KN_E_NodeDoesNotExist = -33,
        /// <summary>
        /// Jumps from -33 to -100; codes -34 to -99 are not members.
        /// </summary>
        KN_E_ClientsRegistered = -100,
        KN_E_NoLoopValues = -101,
        // Communications Status Codes
        KN_E_EOF = -150,
        KN_E_UNKNOWN = -151,
        KN_E_RDONLY = -152,
        KN_E_WRONLY = -153,
        KN_E_OVRANGE = -154,
        KN_E_UNAVAILABLE = -155,
        KN_E_BAD_TYPE = -156,
        KN_E_PROTECTED = -157,
        KN_E_NOT_SUPP = -158,
        KN_E_SERVICE_FAIL = -159,
        KN_E_NOFILE = -160,
        KN_E_FILERROR = -161,
        KN_E_RESPONSE_TOO_LONG = -162,
        // ModBus Status Codes
        KN_E_MB_UNK_FC = -163,
        KN_E_MB_BAD_DATA_ADDR = -164,
        KN_E_MB_BAD_DATA_VAL = -165,
        KN_E_MB_SVR_FAIL = -166,
        KN_E_MB_ACK = -167,
        KN_E_MB_SVR_BUSY = -168,
        KN_E_MB_GW_PATH_ERR = -169,
        KN_E_MB_GW_NO_RESP = -170,
        KN_E_NO_KN_SERVICE = -171,
        /// <summary>
        /// Has no counterpart in enmKnStatusCodes; timeouts arrive as the KN_WM_TIMEOUT
        /// notification instead of a status.
        /// </summary>
        KN_E_TIMEOUT = -172,
    }
    
    /// <summary>
    ///  Task States return by KN_GetNodeTaskState
    /// </summary>
    // UUID: B85B59DC-D8AC-4033-9E05-682FAA913D6F
    [System.Runtime.InteropServices.GuidAttribute("B85B59DC-D8AC-4033-9E05-682FAA913D6F")]
    public enum enmTSKStates
    {
        // Illegal Task State
        TSK_ILLEGAL = 0,
        /// <summary>
        /// Values 4 and 6 are not members, so a task state read as an integer may fall outside the
        /// named states.
        /// </summary>
        TSK_BLOCKED = 1,
        TSK_STOPPED = 2,
        TSK_RUNNING = 3,
        TSK_SLEEPING = 5,
        // Task does not exist
        TSK_DOES_NOT_EXIST = 7,
        // Task not part of current thread and therefore out of scope
        TSK_OUTOF_SCOPE = 8,
    }
}
