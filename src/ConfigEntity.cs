/*
 * Holds a flat set of settings as get/set properties: two integer timings, four DI strings,
 * customer name and key, and connection parameters. These are the url, port, credentials, client
 * id, publish and subscribe topics, and a qos level.
 */
namespace MODBUS_Tool
{
    class ConfigEntity
    {
        public int delay { get; set; }
        public int interval { get; set; }
        public string DI0 { get; set; }
        public string DI1 { get; set; }
        public string DI2 { get; set; }
        public string DI3 { get; set; }
        public string customer { get; set; }
        public string customer_key { get; set; }
        public string url { get; set; }
        public int port { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        public string clientid { get; set; }
        public string pubTopic { get; set; }
        public string subTopic { get; set; }
        public int qos { get; set; }

        /// <summary>
        /// Leaves every string null and every int 0 until a caller assigns them.
        /// </summary>
        public ConfigEntity()
        {

        }
    }
}
