namespace SyviVio
{
    /// <summary>
    /// Both structs are fixed-size byte layouts exchanged with hardware, so changing field order or
    /// array sizes breaks the record format; unsafe is required for the fixed byte buffers.
    /// </summary>
    public unsafe struct WyData0
    {
        public byte gttype;		/*通道类型，0:recoder软件驱动通道，1：norecoder软件驱动通道，0xff:无效通道 */
        public byte chfunc;		/*通道功能，LVDT 0x01,SG 0x02  DIO 0x10  DAO 0x20  AIO 0x40  REF 0x80*/
        public fixed byte gtid[2];			/*通道配置号 "01","02","03","04","n1","n2",..,"n5","p1","p2",..,"p5"*/
        public fixed byte testnum[2];	/*测量次数，缺省为时间采集，值为"a"*/
        public fixed byte xsdflag[2];	/*线路电阻影响是数据修正标志,0:无需修正1:线路电阻影响*/
        public fixed byte testT[2];		/*实数数据*/
        public fixed byte testS[2];		/*明文数据或"null"*/
        public fixed byte cc_data[2];	/*预留数据*/
        public fixed byte upchci[2];		/*正测值*/
        public fixed byte dochci[2];		/*反测值*/
        public fixed byte maxzaihe[2];	/*传感器量程*/
        public fixed byte minzaihe[2];
    }

    public unsafe struct YbIfo
    {
        //一些非基本数据类型

        public fixed byte mddv_code[2];				//Duek编号为00－FE 0XFF代表本机
        public fixed byte mdmy_code[2];				//Mycode编号为00－FE 0XFF代表本机
        /// <summary>
        /// Holds twenty bytes, while the identifier examples use two characters each.
        /// </summary>
        public fixed byte md_num[20];						// 模块编号 "01","02","03","04","a1","a2",..,"a5","b1",b2",..,"b5"
        public byte run_time;				// Mydule测量间隔时间，0单位分钟，有效值为1－255
        /// <summary>
        /// A percentage from 0 to 100, where 0x64 is 100.
        /// </summary>
        public byte bt_scale;		// Mydule电池电量，精确到%，有效值为00~0x64
    }
}
