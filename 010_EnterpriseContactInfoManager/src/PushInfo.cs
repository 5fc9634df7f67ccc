/*
 * Carries data about a pushed document, the user it went to and that user's department and
 * project, as a plain mutable object. Each of its nine private fields is exposed through a get/set
 * property that stores and returns the value unchanged, with no validation, derived values or
 * required order of calls.
 */
using System;

namespace EnterpriseContactInfoManager
{
    public class PushInfo
    {
        /// <summary>
        /// The int fields, this one and the department ID, read as 0 until assigned.
        /// </summary>
        private int _enterprisePushUserId;
        /// <summary>
        /// A Byte holds only 0 to 255, so a download count above 255 does not fit; assigning an int
        /// needs an explicit cast, which wraps 256 to 0 when unchecked.
        /// </summary>
        private Byte _isDownload;
        /// <summary>
        /// The string fields stay null until assigned, so readers should allow for null.
        /// </summary>
        private string _documentName;
        /// <summary>
        /// Until set, this reads as DateTime.MinValue, the default of the DateTime struct.
        /// </summary>
        private DateTime _startDate;
        private string _machineCode;
        private string _realName;
        private string _departmentName;
        private int _departmentID;
        /// <summary>
        /// The project ID is kept as text, unlike the int department ID, so numeric use needs
        /// parsing.
        /// </summary>
        private string _projectID;

        /// <summary>
        /// 企业文档推送用户ID
        /// </summary>
        public int EnterprisePushUserId
        {
            set { _enterprisePushUserId = value; }
            get { return _enterprisePushUserId; }
        }

        /// <summary>
        /// 是否已下载（推送文档已下载的个数）
        /// </summary>
        public Byte IsDownload
        {
            set { _isDownload = value; }
            get { return _isDownload; }
        }

        /// <summary>
        /// 文档名称
        /// </summary>
        public string DocumentName
        {
            set { _documentName = value; }
            get { return _documentName; }
        }

        /// <summary>
        /// 开始推送时间
        /// </summary>
        public DateTime StartDate
        {
            set { _startDate = value; }
            get { return _startDate; }
        }

        /// <summary>
        /// 授权码
        /// </summary>
        public string MachineCode
        {
            set { _machineCode = value; }
            get { return _machineCode; }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string RealName
        {
            set { _realName = value; }
            get { return _realName; }
        }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName
        {
            set { _departmentName = value; }
            get { return _departmentName; }
        }

        /// <summary>
        /// 部门ID
        /// </summary>
        public int DepartmentID
        {
            set { _departmentID = value; }
            get { return _departmentID; }
        }		
		
        /// <summary>
        /// 项目ID
        /// </summary>
        public string ProjectID
        {
            set { _projectID = value; }
            get { return _projectID; }
        }

    }
}
