/*
 * Holds discussion threads, their attachments, replies, topic counts and access entries as plain
 * string fields. A reply reads its child replies lazily through nav_reply, which calls
 * DiscuzService.ReplyList once and then caches the list. Only a SUCCESS result is cached; a failed
 * call leaves the list null, so the next read calls the service again.
 */
using System.Collections.Generic;
using System.Web;

namespace taltevo.service
{
    public class DiscuzInfo
    {
        public string CN_G_ID;
        public string CN_G_PRJ_ID;
        public string CN_S_TITLE;
        public string CN_S_TOPIC;
        public string CN_S_CONTENT;
        public string CN_C_ACE;
        public string CN_T_CREATE;
        public string CN_S_CREATOR;
        public string CN_S_CREATOR_NAME;
        public string CN_N_REPLY_COUNT;
        public string CN_N_VIEW_COUNT;
        public string CN_N_ATTACH;
        public string CN_T_LAST_REPLY;
        public string CN_N_FOLLOW;
        public string CN_N_MOD;

        /// <summary>
        /// Attachment entries of the thread; there is no initializer, so the list is null until a
        /// caller assigns it.
        /// </summary>
        public List<DiscuzAttachInfo> upfile;
    }

    public class DiscuzAttachInfo
    {
        public string CN_G_DISC_ID;
        public string CN_S_CLS_ID;
        public string CN_G_OBJ_ID;
        public string CN_S_DISPLAY_NAME;
        public string CN_G_FILE_ID;
        public string CN_S_FILE_SERVER;
        public string CN_N_FILE_SIZE;
        public string CN_S_VERSION;
    }

    public class DiscuzReplyInfo
    {
        public string CN_G_ID;
        public string CN_G_DISC_ID;
        public string CN_G_P_REPLYID;//父节点ID
        public string CN_N_THUMBS_UP;//点赞数
        public string CN_S_CONTENT;
        public string CN_T_CREATE;
        public string CN_S_CREATOR;
        public string CN_S_CREATOR_NAME;

        /// <summary>
        /// Backing store for nav_reply, where null means the child replies are not loaded yet; it
        /// is public, so callers can also fill it directly.
        /// </summary>
        public List<DiscuzReplyInfo> _nav_reply = null;
        public List<DiscuzReplyInfo> nav_reply
        {
            get
            {
                if (_nav_reply == null)
                {
                    DiscuzService oSer = new DiscuzService();
                    // The call passes the thread ID and this reply's own ID, sorts by CN_T_CREATE
                    // descending, and passes "1" and "100" as the last two arguments.
                    Ret oRet = oSer.ReplyList("CN_T_CREATE desc", CN_G_DISC_ID, CN_G_ID, "", "1", "100");
                    if (oRet.code == ResultCode.SUCCESS)
                    {
                        // Each child's nav_reply loads its own children in the same way, so
                        // walking the whole tree makes one service call per reply.
                        _nav_reply = oRet.data.Body;
                    }
                }

                return _nav_reply;
            }
            set
            {
                // A non-null value stops the service from being called; setting null makes the
                // next read load the replies again.
                _nav_reply = value;
            }
        }
    }

    public class DiscuzTopicInfo
    {
        public string CN_G_PRJ_ID;
        public string CN_S_TOPIC;
        public string CN_T_CREATE;
        public string CN_S_CREATOR;
        public string CN_S_CREATOR_NAME;
        public string CN_N_COUNT;
    }

    public class DiscuzAceInfo
    {
        public string CN_G_DISC_ID;  //主键
        public string CN_N_ACCESS_TYPE;   //0-人 1-部门
        public string CN_S_ACCESS_ID;    //用户ID或者部门ID
        public string CN_S_ACCESS_NAME;  //用户姓名或者部门全路径
    }
}
