using System.Runtime.InteropServices;

namespace WindowsFormsApplication_AirSet
{
    /// <summary>
    /// 定义一个结构体，名称为DEV_BROADCAST_DEVICEINTERFACE
    /// </summary>
    public struct DEV_BROADCAST_DEVICEINTERFACE
    {
        //公开变量dbcc_size，类型为uint
        public uint dbcc_size;
        //公开变量dbcc_devicetype，类型为uint
        public uint dbcc_devicetype;
        //公开变量dbcc_reserved，类型为uint
        public uint dbcc_reserved;
        //公开变量dbcc_classguid，类型为Guid
        public System.Guid dbcc_classguid;
        //公开变量dbcc_name，类型为byte型数组
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] dbcc_name;
    }
}
