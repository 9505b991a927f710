namespace Messages
{
    /// <summary>
    /// 消息类型
    /// </summary>
    enum MessageType
    {
        /// <summary>
        /// Members without an explicit value take the previous value plus one. Placing an explicit
        /// value in the middle changes every member after it.
        /// </summary>
        Reply = 0,                      //应答
        ClientLogin,                    //客户登录消息
        KeyUpdateRequest,               // 验证密钥更新请求
        ClientConfigUpateRequest,       // 客户配置更新请求
        ClientVersionUpateRequest,      // 客户软件版本更新请求
        /// <summary>
        /// The explicit 11 breaks the sequence. The next member is reset to 5, so 5 through 10
        /// follow, 11 is skipped, and 12 is set explicitly.
        /// </summary>
        ClientLocalRecordRequest = 11,  // 客户录像数据通知
        WorklineBindRequest = 5,        // 检测线绑定请求
        WorklineDisBindRequest,         // 检测线解绑定请求
        VehicleEnter,                   // 车辆进入
        VehicleLeave,                   // 车辆离开
        ReachMinduration,               // 车辆在检测线上检测已满足最短检测时间
        TestStationVehicleProbed,       // 车辆检测
        /// <summary>
        /// The counting resumes from 12: TagWrite 13, StartRecord 20, StopRecord 21,
        /// ClientChangeState 22. The record messages depend on these values, so members must not be
        /// inserted or reordered above them.
        /// </summary>
        TestStationNonVehicleProbed = 12, // 非车辆检测
        TagWrite,                       // 检测标签TAG写
        TagActivate,                    // 检测标签TAG激活
        ClientEnable,                   // 检测客户端使能
        ClientDebt,                     // 检测客户端欠款
        ClientDebted,                   // 检测客户端还款
        ClientPunished,                 // 检测客户端管理员对欠款客户的处罚处理
        ShowImmediateMessage,           // 立即显示留言
        StartRecord,                    // 开始录像
        StopRecord,                     // 停止录像
        ClientChangeState,               //客户端状态改变
    };


    enum ReturnState
    {
        Success = 0x00,                 // 操作成功
        KeyError = 0x01,                // 密钥错误
        KeyInvalid = 0x02,              // 密钥失效
        AuthenticationFailed = 0x03,    // 验证失败
        DataConvertException = 0x04,    // 数据转换异常
        BindedTagInvalid = 0x05,        // 绑定的TAG无效
        VideoServiceTimeout = 0x06,     // 视频服务超时
        RecordOperationFailed = 0x07,   // 录像操作失败
        RecordOperationNonexist = 0x08, // 录像操作不存在
        NoCardWriteAuthorization = 0x09,// 非测试站具有卡片写入权限
        ConnectTimeout = 0x0A,         // 连接超时
        /// <summary>
        /// 999 lies outside the 0x00 to 0x0A run, so it is not produced by counting on.
        /// </summary>
        UnknownError = 999              // 未知错误
    }

    /// <summary>
    /// 客户端类型
    /// </summary>
    enum ClientType
    {
        RepairFactory = 0x00,           // 检测站
        InspectionStation = 0x01,       // 监测点
        CardDistributer = 0x02          // TAG写卡站
    }
}
