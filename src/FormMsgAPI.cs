namespace MODBUS_Tool
{
    /// <summary>
    /// The message ModbusMainForm raises to Form_ModbusTCP through ParentDataUpdated. intMFormCmd
    /// selects the command; the other fields carry what that command needs.
    /// </summary>
    public class FormMsgAPI
    {
        public int intMFormCmd;
        public int intDI_Num;
        public int intDO_Num;
        public int intAI_Num;
        public int intAO_Num;
        /// <summary>
        /// For command 300, the function code of the reply.
        /// </summary>
        public int intValue;
        public int bufMsgLen;
        public string strMessage;
        public byte[] bufMsg;
    }
}
