// Stand-in for the outside library OSCommon: permission levels and the outcome of an operation.
using System.Collections.Generic;

namespace OSCommon
{
    public enum PermisionType
    {
        NoSet = 0,
        CanNotShow = 1,
        ShowNull = 2,
        ReadOnly = 3,
        Writable = 4,
        Editable,
        Full,
        Inherit,
        只读,
        等于,
        开头字符相同,
        设定默认权限
    }

    /// <summary>Whether an operation succeeded, with its messages by key.</summary>
    public class ResultInfo
    {
        public bool IsSuccess { get; set; } = true;
        public ResultMessageList MessageList { get; } = new ResultMessageList();

        public void ClearState()
        {
            IsSuccess = true;
            MessageList.Clear();
        }

        public void SetStatBy(ResultInfo other)
        {
            IsSuccess = other.IsSuccess;
            MessageList.Clear();
            foreach (KeyValuePair<string, string> m in other.MessageList)
                MessageList[m.Key] = m.Value;
        }

        /// <summary>Marks a failure with the given message.</summary>
        public void Fail(string key, string message)
        {
            IsSuccess = false;
            MessageList.Set(false, key, message);
        }
    }

    public class ResultMessageList : Dictionary<string, string>
    {
        public void Set(bool isSuccess, string key, string message)
        {
            this[key] = message;
        }

        public override string ToString()
        {
            return string.Join("\n", Values);
        }
    }
}

namespace OSCommon.Logs
{
    /// <summary>Lines written by a screen or a data layer; WriteTag puts the time before each line.</summary>
    public class OsLog
    {
        public bool WriteTag { get; set; }
        public List<string> Lines { get; } = new List<string>();

        public void Append(string line)
        {
            Lines.Add(WriteTag ? System.DateTime.Now.ToString("s") + " " + line : line);
        }

        public void AppendList(System.Collections.IEnumerable list)
        {
            foreach (object item in list)
                Append(item.ToString());
        }

        public void Clear()
        {
            Lines.Clear();
        }
    }
}
