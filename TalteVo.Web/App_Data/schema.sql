-- TalteVo.Web and its service layer TalteVo.Services: the tables its jobs use, with the
-- columns their SQL names (MariaDB standing in for SQL Server, see NOTES). Tables named by
-- GetTabMode (TN_SYS_OIFILE_FILE_, OI_QI_ANSWER_SUBJECT_, OI_TASK_WORKITEM_LOGO_) come in ten, 0 to 9.
-- OI_GH_EXPORT_DEF, OI_PM_PRJ and OI_TASK are shared with taltevo.work: their columns here
-- include that schema's.

CREATE TABLE IF NOT EXISTS OI_CODE_ACE (
  CN_G_CODE_ID varchar(38),
  CN_N_ACCESS_TYPE bigint,
  CN_S_ACCESS_ID varchar(255),
  CN_S_ACCESS_NAME varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_CODE_DEF (
  CN_G_ID varchar(38),
  CN_C_ACE varchar(255) DEFAULT 'N',
  CN_N_CODE_LEN bigint,
  CN_N_ORDER bigint,
  CN_N_STATE bigint,
  CN_S_BK_COLOR varchar(255),
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_NAME varchar(255),
  CN_S_DESC text,
  CN_S_IMG_FONT text,
  CN_S_NAME varchar(255),
  CN_S_REVIEW text,
  CN_T_CREATE datetime DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS OI_CODE_REGISTER (
  CN_G_CODE_ID varchar(38),
  CN_S_APPLICANT_ID varchar(255),
  CN_S_APPLICANT_NAME varchar(255),
  CN_S_CODE varchar(255),
  CN_S_DEF_NAME varchar(255),
  CN_S_NOTE text,
  CN_S_REVIEWER_NAME varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_CODE_REQUEST_REC (
  CN_G_ID varchar(38),
  CN_G_CODE_ID varchar(38),
  CN_N_NUM bigint,
  CN_S_APPLICANT_ID varchar(255),
  CN_S_APPLICANT_NAME varchar(255),
  CN_S_CODE varchar(255),
  CN_S_CODE_DEF text,
  CN_S_DEF_NAME varchar(255),
  CN_S_NOTE text,
  CN_S_RESULT text,
  CN_S_REVIEWER_ID varchar(255),
  CN_S_REVIEWER_NAME varchar(255),
  CN_S_SHOWCODE text,
  CN_S_STATE varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_CODE_SEGMENT (
  CN_C_NOTEMPTY varchar(255),
  CN_G_CODE_ID varchar(38),
  CN_G_DICT varchar(38),
  CN_N_CODE_SIZE bigint,
  CN_N_DATE_TYPE bigint,
  CN_N_ORDER bigint,
  CN_N_TYPE bigint,
  CN_S_EXTDEF text,
  CN_S_FIXCODE text,
  CN_S_NAME varchar(255),
  CN_S_NOTE text,
  CN_S_PREFIX text
);

CREATE TABLE IF NOT EXISTS OI_COLEDIT (
  CN_G_ID varchar(38),
  CN_D_DUE datetime,
  CN_G_FORMDEF_ID varchar(38),
  CN_N_LOCK bigint,
  CN_N_SPREAD_ROW bigint,
  CN_N_STATE bigint,
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_NAME varchar(255),
  CN_S_DESC text,
  CN_S_NAME varchar(255),
  CN_S_NOTE text,
  CN_S_SPREADJS text,
  CN_T_CREATE datetime,
  CN_T_LAST_MDF datetime,
  CN_T_SPREADJS datetime
);

CREATE TABLE IF NOT EXISTS OI_COLEDIT_FOLLOW (
  CN_G_ID varchar(38),
  CN_G_COLEDIT_ID varchar(38),
  CN_N_FOLLOW_TYPE bigint,
  CN_S_FOLLOW_ID varchar(255),
  CN_S_FOLLOW_NAME varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_COLEDIT_TASK (
  CN_G_ID varchar(38),
  CN_D_DUE datetime,
  CN_G_COLEDIT_ID varchar(38),
  CN_G_FORMDEF_ID varchar(38),
  CN_N_ECP_TYPE bigint,
  CN_N_STATE bigint,
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_NAME varchar(255),
  CN_S_DESC text,
  CN_S_ECP_ID varchar(255),
  CN_S_ECP_NAME varchar(255),
  CN_S_EDITOR_ID varchar(255),
  CN_S_EDITOR_NAME varchar(255),
  CN_S_NAME varchar(255),
  CN_S_SPREADJS text,
  CN_T_CREATE datetime,
  CN_T_FINISH datetime,
  CN_T_SPREADJS datetime
);

CREATE TABLE IF NOT EXISTS OI_DMS_AS_FILE_CLEAN (
  CN_G_ID varchar(38),
  CN_C_ISND varchar(255),
  CN_G_FILE_ID varchar(38),
  CN_N_STATE bigint,
  CN_S_FILE_SERVER varchar(255),
  CN_S_MASTER_ID varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_DMS_CABINET (
  CN_S_ID varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_DMS_DOC (
  CN_CABINETNAME varchar(255),
  CN_C_ACTIVE_VER varchar(255),
  CN_S_CABINET_ID varchar(255),
  CN_S_CREATE_DEPART varchar(255),
  CN_S_CREATE_DEPART_ID varchar(255),
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_DESC text,
  CN_S_DOC_CODE varchar(255),
  CN_S_ID varchar(255),
  CN_S_NAME varchar(255),
  CN_S_NOTE text,
  CN_S_STATE varchar(255),
  CN_S_TAGS_NAME varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_DMS_FILE_CONVERSATION (
  CN_G_ID varchar(38),
  CN_G_FILE_ID varchar(38),
  CN_N_FLASH bigint,
  CN_N_PDF bigint,
  CN_N_STATE bigint,
  CN_N_THUMB bigint,
  CN_N_TXT bigint,
  CN_S_DOC_ID varchar(255),
  CN_S_DOC_TAB_NAME varchar(255),
  CN_S_FILE_NAME varchar(255),
  CN_S_FILE_SERVER varchar(255),
  CN_S_FILE_TYPE varchar(255),
  CN_S_MASTER_ID varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_DMS_FILE_CONVER_ERR (
  CN_G_ID varchar(38),
  CN_G_FILE_ID varchar(38),
  CN_N_FLASH bigint,
  CN_N_PDF bigint,
  CN_N_STATE bigint,
  CN_N_THUMB bigint,
  CN_N_TXT bigint,
  CN_S_DOC_ID varchar(255),
  CN_S_DOC_TAB_NAME varchar(255),
  CN_S_ERROR text,
  CN_S_FILE_NAME varchar(255),
  CN_S_FILE_SERVER varchar(255),
  CN_S_FILE_TYPE varchar(255),
  CN_S_MASTER_ID varchar(255),
  CN_S_MASTER_NAME varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_DMS_FILE_DVC (
  CN_G_ID varchar(38),
  CN_G_FILE_ID varchar(38),
  CN_G_OBJ_ID varchar(38),
  CN_N_DATA_TYPE bigint,
  CN_N_FILE_SIZE bigint,
  CN_N_LIMIT bigint,
  CN_N_MAX_NUM bigint,
  CN_N_NUM bigint,
  CN_S_CLASS_ID varchar(255),
  CN_S_FILE_NAME varchar(255),
  CN_S_FILE_SVR varchar(255),
  CN_S_FROM varchar(255),
  CN_S_OP_TYPE varchar(255),
  CN_S_OWNER_ID varchar(255),
  CN_S_OWNER_NAME varchar(255),
  CN_S_STATUS varchar(255),
  CN_T_CREATE datetime,
  CN_T_VALID datetime,
  CN_G_DOC_ID varchar(38)
);

CREATE TABLE IF NOT EXISTS OI_FEEDBACK (
  CN_G_ID varchar(38),
  CN_N_REPLY_NUM bigint,
  CN_S_CREATE_DEPART varchar(255),
  CN_S_CREATE_DEPART_ID varchar(255),
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_DESC text,
  CN_S_LAST_PERSON text,
  CN_S_NAME varchar(255),
  CN_S_STATE varchar(255),
  CN_S_TYPE varchar(255),
  CN_T_CREATE datetime,
  CN_T_LASTVIEW datetime,
  CN_T_LAST_ACTIVITY datetime
);

CREATE TABLE IF NOT EXISTS OI_FEEDBACK_ACTIVITY (
  CN_G_ID varchar(38),
  CN_G_FEEDBACK_ID varchar(38),
  CN_N_ACTIVITY_TYPE bigint,
  CN_S_CONTENT text,
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_FORM_COLEDIT (
  CN_G_ID varchar(38),
  CN_C_ISFOLDER varchar(255),
  CN_G_DEPART_ID varchar(38),
  CN_G_PARENT_ID varchar(38),
  CN_G_UNIT_ID varchar(38),
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_NAME varchar(255),
  CN_S_DEF text,
  CN_S_DEPART_NAME varchar(255),
  CN_S_DESC text,
  CN_S_MODIFIER varchar(255),
  CN_S_NAME varchar(255),
  CN_S_SPREADJS text,
  CN_S_UNIT_NAME varchar(255),
  CN_T_CREATE datetime,
  CN_T_MODIFY datetime
);

CREATE TABLE IF NOT EXISTS OI_FORM_COLEDIT_TEAM (
  CN_G_ID varchar(38),
  CN_N_CEP_TYPE bigint,
  CN_S_CEP_ID varchar(255),
  CN_S_CEP_NAME varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_GH_EXPORT_DEF (
  CN_G_ID varchar(38) NOT NULL PRIMARY KEY,
  CN_S_TYPE varchar(32),
  CN_S_NAME varchar(255),
  CN_S_DESC varchar(1024),
  CN_G_TEMPLATE_FILEID varchar(38),
  CN_S_FILE_NAME varchar(255),
  CN_T_CREATE datetime,
  CN_S_CREATOR_NAME varchar(64),
  CN_S_CONFIG_XML text,
  CN_S_LAST_MDF varchar(64),
  CN_S_FILE_SERVER varchar(64)
);

CREATE TABLE IF NOT EXISTS OI_HR_ATTEND_RULE (
  CN_G_ID varchar(38),
  CN_C_IS_DEFAULT varchar(255),
  CN_C_MOBILE varchar(255),
  CN_C_PC varchar(255),
  CN_N_RULE_TYPE bigint,
  CN_N_USER_TYPE bigint,
  CN_S_RULE_NAME varchar(255),
  CN_S_SIGN_INOUT text,
  CN_S_USER_ID text,
  CN_S_USER_NAME text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_HR_EMPLOYEE_INFO (
  CN_S_PROFILE text,
  CN_S_USER_ID varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_ISSUING (
  CN_G_ID varchar(38),
  CN_C_EDOC varchar(255),
  CN_C_PAPER varchar(255),
  CN_C_PRINT varchar(255),
  CN_C_RECOVERY varchar(255),
  CN_C_SIGN varchar(255),
  CN_G_REQOBJ_OBJ_ID varchar(38),
  CN_G_STAMP_DEFID varchar(38),
  CN_G_TYPE_ID varchar(38),
  CN_N_SCOPE bigint,
  CN_S_CLS_ID varchar(255),
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_DESC text,
  CN_S_ECN text,
  CN_S_EFFECTIVE_DATE text,
  CN_S_FOUNDER text,
  CN_S_FOUNDER_ID varchar(255),
  CN_S_FROM_DEPARTID text,
  CN_S_FROM_DEPARTNAME text,
  CN_S_NO varchar(255),
  CN_S_RELEASE_TYPE varchar(255),
  CN_S_REQOBJ_CLS_ID varchar(255),
  CN_S_REQOBJ_NAME varchar(255),
  CN_S_STAMP_NAME varchar(255),
  CN_S_STATE varchar(255),
  CN_S_TITLE_NAME varchar(255),
  CN_S_TYPE_NAME varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_ISSUING_DATA (
  CN_G_ISSUING_ID varchar(38),
  CN_G_VID varchar(38),
  CN_N_ORDER bigint,
  CN_S_CLS_ID varchar(255),
  CN_S_CLS_NAME varchar(255),
  CN_S_DISPLAY_NAME varchar(255),
  CN_S_ECN text,
  CN_S_FILE_NAME varchar(255),
  CN_S_MEDIA text,
  CN_S_OBJ_ID varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_ISSUING_RECEIVER (
  CN_G_ISSUING_ID varchar(38),
  CN_G_VID varchar(38),
  CN_N_NUM bigint,
  CN_N_RECEIVER_TYPE bigint,
  CN_N_SIGN_NUM bigint,
  CN_N_STATE bigint,
  CN_S_CLS_ID varchar(255),
  CN_S_CLS_NAME varchar(255),
  CN_S_DISPLAY_NAME varchar(255),
  CN_S_ECN text,
  CN_S_FILE_NAME varchar(255),
  CN_S_FROM varchar(255),
  CN_S_ISSUING_CODE varchar(255),
  CN_S_ISSUING_TYPE varchar(255),
  CN_S_MEDIA text,
  CN_S_OBJ_ID varchar(255),
  CN_S_RECEIVER_ID varchar(255),
  CN_S_RECEIVER_NAME varchar(255),
  CN_S_SIGNER text,
  CN_T_ISSUING datetime,
  CN_T_SIGN datetime
);

CREATE TABLE IF NOT EXISTS OI_ISSUING_RECEIVER_SET (
  CN_G_ID varchar(38),
  CN_G_DEP_ID varchar(38),
  CN_S_CLS_ID varchar(255),
  CN_S_CLS_NAME varchar(255),
  CN_S_DEP_NAME varchar(255),
  CN_S_NOTE text,
  CN_S_RECEIVER_ID varchar(255),
  CN_S_RECEIVER_NAME varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_ISSUING_RECOVER_ORDER (
  CN_G_ID varchar(38),
  CN_G_ISSUING_ID varchar(38),
  CN_N_RECEIVER_TYPE bigint,
  CN_N_STATE bigint,
  CN_S_CODE varchar(255),
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_DESC text,
  CN_S_NOTE text,
  CN_S_RECEIVER_ID varchar(255),
  CN_S_RECEIVER_NAME varchar(255),
  CN_S_TITLE varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_ISSUING_RO_LIST (
  CN_G_RO_ID varchar(38),
  CN_N_NUM bigint,
  CN_N_RECOVER_NUM bigint,
  CN_S_CLS_ID varchar(255),
  CN_S_DISPLAY_NAME varchar(255),
  CN_S_OBJ_ID varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_ISSUING_SCOPE (
  CN_G_ISSUING_ID varchar(38),
  CN_N_SCOPE_TYPE bigint,
  CN_S_SCOPE_ID varchar(255),
  CN_S_SCOPE_NAME varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_ISSUING_SIGN (
  CN_G_ID varchar(38),
  CN_C_SIGN varchar(255),
  CN_G_ISSUING_ID varchar(38),
  CN_G_REQOBJ_OBJ_ID varchar(38),
  CN_N_RECEIVER_TYPE bigint,
  CN_S_CLS_ID varchar(255),
  CN_S_CLS_NAME varchar(255),
  CN_S_DESC text,
  CN_S_EFFECTIVE_DATE text,
  CN_S_FOUNDER text,
  CN_S_FOUNDER_ID varchar(255),
  CN_S_FROM_DEPARTID text,
  CN_S_FROM_DEPARTNAME text,
  CN_S_NO varchar(255),
  CN_S_NOTE text,
  CN_S_RECEIVER_ID varchar(255),
  CN_S_RECEIVER_NAME varchar(255),
  CN_S_REQOBJ_CLS_ID varchar(255),
  CN_S_REQOBJ_NAME varchar(255),
  CN_S_SIGNATORY text,
  CN_S_SIGNATORY_ID varchar(255),
  CN_S_TITLE_NAME varchar(255),
  CN_T_CREATE datetime,
  CN_T_LAST_VIEW datetime,
  CN_T_SIGN datetime
);

CREATE TABLE IF NOT EXISTS OI_ISSUING_SIGNIN_PAPER (
  CN_G_VID varchar(38),
  CN_N_NUM bigint,
  CN_N_RECEIVER_TYPE bigint,
  CN_N_RECOVER bigint,
  CN_N_STATE bigint,
  CN_S_CLS_ID varchar(255),
  CN_S_CLS_NAME varchar(255),
  CN_S_DISPLAYNAME text,
  CN_S_DISPLAY_NAME varchar(255),
  CN_S_OBJ_ID varchar(255),
  CN_S_RECEIVER_ID varchar(255),
  CN_S_RECEIVER_NAME varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_ISSUING_TYPE_ACE (
  CN_G_ISSUING_ID varchar(38),
  CN_N_ACCESSOR_TYPE bigint,
  CN_S_ACCESSOR_ID varchar(255),
  CN_S_ACCESSOR_NAME varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_ISSUING_TYPE_DEF (
  CN_G_ID varchar(38),
  CN_C_ACE varchar(255) DEFAULT 'N',
  CN_N_ACCESSOR_TYPE bigint,
  CN_N_SCOPE bigint,
  CN_S_ACCESSOR_ID varchar(255),
  CN_S_CLS_ID varchar(255),
  CN_S_CLS_NAME varchar(255),
  CN_S_DESC text,
  CN_S_NAME varchar(255),
  CN_S_RELEASE_TYPE varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_ISSUING_TYPE_SCOPE (
  CN_G_ISSUING_ID varchar(38),
  CN_N_SCOPE_TYPE bigint,
  CN_S_SCOPE_ID varchar(255),
  CN_S_SCOPE_NAME varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_KM_AREA_DEF (
  CN_G_ID varchar(38),
  CN_N_ORDER bigint,
  CN_S_AREA_NAME varchar(255),
  CN_S_CREATOR_NAME varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_KM_KP_GROUP (
  CN_G_ID varchar(38),
  CN_G_AREA_ID varchar(38),
  CN_N_ORDER bigint,
  CN_S_COLOR varchar(255),
  CN_S_CREATOR_NAME varchar(255),
  CN_S_GROUP_NAME varchar(255),
  CN_S_IMG_FONT text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_KM_KP_HTML (
  CN_G_ID varchar(38),
  CN_TXT_FOOTER longtext,
  CN_TXT_HEAD longtext,
  CN_TXT_NAME longtext
);

CREATE TABLE IF NOT EXISTS OI_KM_KP_ITEM (
  CN_G_ID varchar(38),
  CN_G_AREA_ID varchar(38),
  CN_G_GROUP_ID varchar(38),
  CN_N_ORDER bigint,
  CN_S_COLOR varchar(255),
  CN_S_CREATOR_NAME varchar(255),
  CN_S_IMG_FONT text,
  CN_S_KP_TITLE varchar(255),
  CN_S_KP_TYPE varchar(255),
  CN_S_MODIFIER varchar(255),
  CN_TXT_CONTENT longtext,
  CN_T_CREATE datetime,
  CN_T_MODIFY datetime
);

CREATE TABLE IF NOT EXISTS OI_KM_KP_SEGMENT (
  CN_G_ID varchar(38),
  CN_G_KP_ID varchar(38),
  CN_N_ORDER bigint,
  CN_S_CREATOR_NAME varchar(255),
  CN_S_MODIFIER varchar(255),
  CN_S_SEG_TITLE varchar(255),
  CN_TXT_CONTENT longtext,
  CN_T_CREATE datetime,
  CN_T_MODIFY datetime
);

CREATE TABLE IF NOT EXISTS OI_KM_PRE_FILING (
  CN_G_ID varchar(38),
  CN_G_CABINET_ID varchar(38),
  CN_G_FILE_ID varchar(38),
  CN_N_FILE_SIZE bigint,
  CN_N_STATE bigint,
  CN_S_ATTACH_FILE_IDS varchar(255),
  CN_S_CABINET_NAME varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_CREATOR_NAME varchar(255),
  CN_S_DESC text,
  CN_S_FILE_MD5 text,
  CN_S_FILE_NAME varchar(255),
  CN_S_FILE_SERVER varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJ (
  CN_G_ID varchar(38) NOT NULL PRIMARY KEY,
  CN_S_PRJ_CODE varchar(64),
  CN_S_NAME varchar(255),
  CN_S_PRJ_TYPE varchar(64),
  CN_S_DESC text,
  CN_T_CREATE datetime,
  CN_S_CREATOR_NAME varchar(64),
  CN_S_DEPART_NAME varchar(255),
  CN_T_UPDATE datetime,
  CN_S_MODIFIER varchar(64),
  CN_S_PM_NAME varchar(64),
  CN_S_STATE varchar(32),
  CN_D_DUE datetime,
  CN_D_FINISH datetime,
  CN_N_PROGRESS int,
  CN_S_CUR_PHASE varchar(64),
  CN_C_EVENT_OP_ACE varchar(255),
  CN_C_IS_LONG_TERM varchar(255),
  CN_C_PHASE_ANALYSIS varchar(255),
  CN_C_PUBLIC varchar(255),
  CN_C_TEMPLATE varchar(255),
  CN_D_START datetime,
  CN_G_CABINET varchar(38),
  CN_G_GROUP_ID varchar(38),
  CN_G_OBJ_ID varchar(38),
  CN_G_PARENT_PRJ_ID varchar(38),
  CN_N_MOD bigint,
  CN_N_PE bigint,
  CN_N_PT bigint,
  CN_S_ANALYSIS text,
  CN_S_CLS_ID varchar(255),
  CN_S_CREATOR varchar(255),
  CN_S_DEPART_ID varchar(255),
  CN_S_IMGFONT text,
  CN_S_IMG_COLOR varchar(255),
  CN_S_LAST_ACTION text,
  CN_S_NOTE text,
  CN_S_PLAN_STATE varchar(255),
  CN_S_PM_ID varchar(255),
  CN_S_PRJ_PHASE text,
  CN_S_TAGS text,
  CN_T_LAST_ACTION datetime,
  CN_G_PRJT_ID varchar(38),
  CN_S_SKETCH text,
  CN_S_USER text
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJ_TYPE (
  CN_G_ID varchar(38),
  CN_C_CAN_CHG_TYPE varchar(255),
  CN_C_PLAN_CHG varchar(255),
  CN_C_PTASK_NOBACK varchar(255),
  CN_C_PTASK_RUN varchar(255),
  CN_C_TAKEON_NOTEMPTY varchar(255),
  CN_G_DELAY varchar(38),
  CN_G_DELAY_REP varchar(38),
  CN_G_ECO_REP varchar(38),
  CN_G_PAUDIT_REP varchar(38),
  CN_S_CHG_AUDITOR text,
  CN_S_CLS_ID varchar(255),
  CN_S_CLS_NAME varchar(255),
  CN_S_COMPLETE_AUDITOR text,
  CN_S_DELAY_NAME varchar(255),
  CN_S_DELAY_REP_NAME varchar(255),
  CN_S_DEL_AUDITOR text,
  CN_S_ECO_REP_NAME varchar(255),
  CN_S_PAUDIT_REP_NAME varchar(255),
  CN_S_PHASE_SET text,
  CN_S_PRJ_TYPE_NAME varchar(255),
  CN_S_RESTART_AUDITOR text,
  CN_S_START_AUDITOR text,
  CN_S_STOP_AUDITOR text
);

CREATE TABLE IF NOT EXISTS OI_PM_TAG (
  CN_C_ISOK varchar(255),
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_NAME varchar(255),
  CN_S_GROUP varchar(255),
  CN_S_NAME varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_PM_TAG_BACKSTAGE_EVENT (
  CN_G_ID varchar(38),
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_NEW_TAG text,
  CN_S_TARGET_TAG text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_PROCESS_TASK (
  CN_G_ID varchar(38),
  CN_C_GROUP_TASK varchar(255),
  CN_C_TODO varchar(255),
  CN_G_PROCESS_ID varchar(38),
  CN_G_STEP_ID varchar(38),
  CN_N_IMPORTANT bigint,
  CN_N_URGENT bigint,
  CN_S_CODE varchar(255),
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_DEPART_ID varchar(255),
  CN_S_DEPART_NAME varchar(255),
  CN_S_DESC text,
  CN_S_EXECUTOR text,
  CN_S_EXECUTOR_ID varchar(255),
  CN_S_EXEC_STATUS varchar(255),
  CN_S_ID varchar(255),
  CN_S_NAME varchar(255),
  CN_S_NOTE text,
  CN_S_PROCESS_JSON text,
  CN_S_RESULT text,
  CN_S_TASK_TYPE varchar(255),
  CN_T_CREATE datetime,
  CN_T_FINSIH datetime
);

CREATE TABLE IF NOT EXISTS OI_QI_ANSWER (
  CN_G_ID varchar(38),
  CN_G_QI_RELEASE_ID varchar(38),
  CN_N_ORDER bigint,
  CN_S_ADDRESS text,
  CN_S_CONTENT text,
  CN_S_DEPARTMENT text,
  CN_S_E_MAIL varchar(255),
  CN_S_FAX text,
  CN_S_GROUP varchar(255),
  CN_S_IP varchar(255),
  CN_S_JOB_POSITION text,
  CN_S_LOGIN varchar(255),
  CN_S_MOBIL_PONE varchar(255),
  CN_S_NAME varchar(255),
  CN_S_NOTE text,
  CN_S_PERSON text,
  CN_S_PHONE varchar(255),
  CN_S_QQ text,
  CN_S_SCHEME text,
  CN_S_SEX varchar(255),
  CN_S_STATE varchar(255),
  CN_S_TITLE varchar(255),
  CN_S_UNIT varchar(255),
  CN_S_WEB_SITE text,
  CN_S_WEIXIN text,
  CN_T_CREATE datetime DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS OI_QI_ANSWER_ATTACH (
  CN_G_AS_ID varchar(38),
  CN_G_FILE_ID varchar(38),
  CN_G_QI_RELEASE_ID varchar(38),
  CN_N_FILE_SIZE bigint,
  CN_S_FILE_NAME varchar(255),
  CN_S_FILE_SERVER varchar(255),
  CN_T_UPLOAD datetime DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS OI_QI_ANSWER_LOG (
  CN_G_QI_RELEASE_ID varchar(38),
  CN_S_OP_TYPE varchar(255),
  CN_T_CREATE datetime DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS OI_QI_ANSWER_SUBJECT_0 (
  CN_G_ID varchar(38),
  CN_G_ANSWER_ID varchar(38),
  CN_G_QI_RELEASE_ID varchar(38),
  CN_N_ORDER bigint,
  CN_N_TYPE bigint,
  CN_S_TITLE varchar(255),
  CN_S_VALUE text
);

CREATE TABLE IF NOT EXISTS OI_QI_ANSWER_SUBJECT_1 (
  CN_G_ID varchar(38),
  CN_G_ANSWER_ID varchar(38),
  CN_G_QI_RELEASE_ID varchar(38),
  CN_N_ORDER bigint,
  CN_N_TYPE bigint,
  CN_S_TITLE varchar(255),
  CN_S_VALUE text
);

CREATE TABLE IF NOT EXISTS OI_QI_ANSWER_SUBJECT_2 (
  CN_G_ID varchar(38),
  CN_G_ANSWER_ID varchar(38),
  CN_G_QI_RELEASE_ID varchar(38),
  CN_N_ORDER bigint,
  CN_N_TYPE bigint,
  CN_S_TITLE varchar(255),
  CN_S_VALUE text
);

CREATE TABLE IF NOT EXISTS OI_QI_ANSWER_SUBJECT_3 (
  CN_G_ID varchar(38),
  CN_G_ANSWER_ID varchar(38),
  CN_G_QI_RELEASE_ID varchar(38),
  CN_N_ORDER bigint,
  CN_N_TYPE bigint,
  CN_S_TITLE varchar(255),
  CN_S_VALUE text
);

CREATE TABLE IF NOT EXISTS OI_QI_ANSWER_SUBJECT_4 (
  CN_G_ID varchar(38),
  CN_G_ANSWER_ID varchar(38),
  CN_G_QI_RELEASE_ID varchar(38),
  CN_N_ORDER bigint,
  CN_N_TYPE bigint,
  CN_S_TITLE varchar(255),
  CN_S_VALUE text
);

CREATE TABLE IF NOT EXISTS OI_QI_ANSWER_SUBJECT_5 (
  CN_G_ID varchar(38),
  CN_G_ANSWER_ID varchar(38),
  CN_G_QI_RELEASE_ID varchar(38),
  CN_N_ORDER bigint,
  CN_N_TYPE bigint,
  CN_S_TITLE varchar(255),
  CN_S_VALUE text
);

CREATE TABLE IF NOT EXISTS OI_QI_ANSWER_SUBJECT_6 (
  CN_G_ID varchar(38),
  CN_G_ANSWER_ID varchar(38),
  CN_G_QI_RELEASE_ID varchar(38),
  CN_N_ORDER bigint,
  CN_N_TYPE bigint,
  CN_S_TITLE varchar(255),
  CN_S_VALUE text
);

CREATE TABLE IF NOT EXISTS OI_QI_ANSWER_SUBJECT_7 (
  CN_G_ID varchar(38),
  CN_G_ANSWER_ID varchar(38),
  CN_G_QI_RELEASE_ID varchar(38),
  CN_N_ORDER bigint,
  CN_N_TYPE bigint,
  CN_S_TITLE varchar(255),
  CN_S_VALUE text
);

CREATE TABLE IF NOT EXISTS OI_QI_ANSWER_SUBJECT_8 (
  CN_G_ID varchar(38),
  CN_G_ANSWER_ID varchar(38),
  CN_G_QI_RELEASE_ID varchar(38),
  CN_N_ORDER bigint,
  CN_N_TYPE bigint,
  CN_S_TITLE varchar(255),
  CN_S_VALUE text
);

CREATE TABLE IF NOT EXISTS OI_QI_ANSWER_SUBJECT_9 (
  CN_G_ID varchar(38),
  CN_G_ANSWER_ID varchar(38),
  CN_G_QI_RELEASE_ID varchar(38),
  CN_N_ORDER bigint,
  CN_N_TYPE bigint,
  CN_S_TITLE varchar(255),
  CN_S_VALUE text
);

CREATE TABLE IF NOT EXISTS OI_QI_FORM_DEF (
  CN_G_ID varchar(38),
  CN_C_TEMPLATE varchar(255),
  CN_N_ORDER bigint,
  CN_N_TYPE bigint,
  CN_S_CONTENT text,
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_DESC text,
  CN_S_GROUP varchar(255),
  CN_S_NOTE text,
  CN_S_SCHEME text,
  CN_S_STATE varchar(255),
  CN_S_THUMB_URL text,
  CN_S_TITLE varchar(255),
  CN_S_UNIT_ID varchar(255),
  CN_S_UNIT_NAME varchar(255),
  CN_T_CREATE datetime DEFAULT CURRENT_TIMESTAMP,
  CN_T_MODIFY datetime DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS OI_QI_RELEASE (
  CN_G_ID varchar(38),
  CN_D_CUT_OFF_DAY datetime,
  CN_G_QI_ID varchar(38),
  CN_N_FBP_TYPE bigint,
  CN_N_FB_COUNTER bigint,
  CN_N_FB_NUM bigint,
  CN_N_MOD bigint,
  CN_S_CONTENT text,
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_DESC text,
  CN_S_GROUP varchar(255),
  CN_S_LAST_ACTIVE text,
  CN_S_QI_NAME varchar(255),
  CN_S_SCHEME text,
  CN_S_STATE varchar(255),
  CN_S_URL text,
  CN_T_CREATE datetime DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS OI_QI_RELEASE_RANGE (
  CN_G_QI_RELEASE_ID varchar(38),
  CN_N_USER_TYPE bigint,
  CN_S_USER_ID varchar(255),
  CN_S_USER_NAME varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_STAMP_APP (
  CN_G_ID varchar(38),
  CN_C_ACE varchar(255) DEFAULT 'N',
  CN_N_ACCESS_TYPE bigint,
  CN_S_ACCESS_ID varchar(255),
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_NAME varchar(255),
  CN_S_NAME varchar(255),
  CN_T_CREATE datetime DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS OI_STAMP_APP_ACE (
  CN_G_APP_ID varchar(38),
  CN_N_ACCESS_TYPE bigint,
  CN_S_ACCESS_ID varchar(255),
  CN_S_ACCESS_NAME varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_STAMP_APP_COMPOSE (
  CN_C_DATETIME varchar(255),
  CN_C_DEPARTMENT varchar(255),
  CN_C_PERSON varchar(255),
  CN_G_APP_ID varchar(38),
  CN_G_DEF_ID varchar(38),
  CN_N_FONT_SIZE bigint,
  CN_N_OFFSET_X bigint,
  CN_N_OFFSET_Y bigint,
  CN_S_POS text
);

CREATE TABLE IF NOT EXISTS OI_STAMP_DEF (
  CN_G_ID varchar(38),
  CN_G_FILEID varchar(38),
  CN_N_HEIGHT bigint,
  CN_N_WIDTH bigint,
  CN_S_COLOR varchar(255),
  CN_S_CONTENT text,
  CN_S_FILE_SERVER varchar(255),
  CN_S_NAME varchar(255),
  CN_S_STAMP_TYPE varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_SYS_APP_DEF (
  CN_S_APP_CODE varchar(255),
  CN_S_APP_NAME varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_SYS_BLOB (
  CN_G_ID varchar(38),
  CN_I_BLOB longblob
);

CREATE TABLE IF NOT EXISTS OI_SYS_DATA_CLASS_GRIDSTYLE (
  CN_C_DEFAULT varchar(255),
  CN_G_BLOB_ID varchar(38),
  CN_S_CLASS_ID varchar(255),
  CN_S_STYLE_NAME varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_SYS_DICT (
  CN_G_ID varchar(38),
  CN_C_ISSYS varchar(255),
  CN_N_LVL bigint,
  CN_N_TYPE bigint,
  CN_S_DESC text,
  CN_S_GROUP varchar(255),
  CN_S_LVL_DESC text,
  CN_S_NAME varchar(255),
  CN_S_STATUS varchar(255),
  CN_T_CREATE datetime,
  CN_T_MODIFY datetime
);

CREATE TABLE IF NOT EXISTS OI_SYS_DICT_ITEM (
  CN_G_ID varchar(38),
  CN_C_HAS_SUB varchar(255),
  CN_C_IS_DEFAULT varchar(255),
  CN_G_DICT_ID varchar(38),
  CN_G_PARENT_ITEM_ID varchar(38),
  CN_G_PARENT_ITEM_NAME varchar(255),
  CN_N_LVL bigint,
  CN_N_ORDER bigint,
  CN_S_CODE varchar(255),
  CN_S_IMG_URL text,
  CN_S_NAME varchar(255),
  CN_S_NOTE text,
  CN_S_VALUE text
);

CREATE TABLE IF NOT EXISTS OI_SYS_DOC_CONTROL_DEF (
  CN_N_CONTROL_TYPE bigint,
  CN_N_DOWNLOAD_NUM bigint,
  CN_N_VIEW_NUM bigint,
  CN_S_CONTROL_ID varchar(255),
  CN_S_CONTROL_NAME varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_SYS_FORM_DEF (
  CN_G_ID varchar(38),
  CN_C_ISFOLDER varchar(255),
  CN_G_PARENT_ID varchar(38),
  CN_S_CLS_ID varchar(255),
  CN_S_CLS_NAME varchar(255),
  CN_S_CREATOR_NAME varchar(255),
  CN_S_DEF text,
  CN_S_DESC text,
  CN_S_MODIFIER varchar(255),
  CN_S_NAME varchar(255),
  CN_S_SPREADJS text,
  CN_T_CREATE datetime,
  CN_T_MODIFY datetime
);

CREATE TABLE IF NOT EXISTS OI_SYS_INBOX (
  CN_G_ID varchar(38),
  CN_C_SIGN varchar(255),
  CN_C_ZIPPED varchar(255),
  CN_G_DATA varchar(38),
  CN_G_FILEID varchar(38),
  CN_N_FILES_PORT bigint,
  CN_N_STATE bigint,
  CN_S_CODE varchar(255),
  CN_S_DATA_TYPE varchar(255),
  CN_S_DESC text,
  CN_S_ERR text,
  CN_S_FILES_IP varchar(255),
  CN_S_FILE_TYPE varchar(255),
  CN_S_FROM varchar(255),
  CN_S_NAME varchar(255),
  CN_S_OPENF_TOOLS text,
  CN_S_SIGNINFO text,
  CN_S_VER varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_SYS_KANBAN (
  CN_S_KANBAN text,
  CN_S_OWNER_ID varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_SYS_KANBAN_CONFIG (
  CN_N_KANBAN_TYPE bigint,
  CN_S_CONFIG text,
  CN_S_NAME varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_SYS_LOG (
  CN_G_CONT_ID varchar(38),
  CN_N_CONT_TYPE bigint,
  CN_S_CLASS_ID varchar(255),
  CN_S_CONT_NAME varchar(255),
  CN_S_ID varchar(255),
  CN_S_NOTE text,
  CN_S_OBJ_ID varchar(255),
  CN_S_OBJ_NAME varchar(255),
  CN_S_OPERATE_TYPE varchar(255),
  CN_S_OPERATOR varchar(255),
  CN_S_OPERATOR_ID varchar(255),
  CN_T_OPERATING datetime
);

CREATE TABLE IF NOT EXISTS OI_SYS_MOBIL_FORM_DEF (
  CN_G_ID varchar(38),
  CN_S_CLS_ID varchar(255),
  CN_S_CLS_NAME varchar(255),
  CN_S_CREATOR_NAME varchar(255),
  CN_S_DEF text,
  CN_S_DESC text,
  CN_S_FORM_STYLE text,
  CN_S_GROUP varchar(255),
  CN_S_MODIFIER varchar(255),
  CN_S_NAME varchar(255),
  CN_T_CREATE datetime DEFAULT CURRENT_TIMESTAMP,
  CN_T_MODIFY datetime DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS OI_SYS_MSG (
  CN_G_ID varchar(38),
  CN_C_IM_SENDED varchar(255),
  CN_N_STATE bigint,
  CN_S_CONTENT text,
  CN_S_CONTENT_TYPE varchar(255),
  CN_S_DATA text,
  CN_S_MSG_SOURCE text,
  CN_S_NOTE text,
  CN_S_RECEIVER text,
  CN_S_RECEIVER_ID varchar(255),
  CN_S_SENDER text,
  CN_S_SENDER_ID varchar(255),
  CN_T_OPEN datetime,
  CN_T_SEND datetime
);

CREATE TABLE IF NOT EXISTS OI_SYS_MY_WORKSPACE (
  CN_G_ID varchar(38),
  CN_G_OBJ_ID varchar(38),
  CN_S_CLS_ID varchar(255),
  CN_S_CLS_NAME varchar(255),
  CN_S_GROUP_NAME varchar(255),
  CN_S_NAME varchar(255),
  CN_S_NOTE text,
  CN_S_OWNER_ID varchar(255),
  CN_S_OWNER_NAME varchar(255),
  CN_S_STATE varchar(255),
  CN_T_CREATE datetime,
  CN_T_LAST_MODIFY datetime
);

CREATE TABLE IF NOT EXISTS OI_SYS_REST_DAY (
  CN_G_ID varchar(38),
  CN_G_ORG_ID varchar(38),
  CN_G_SC_ID varchar(38),
  CN_N_TYPE bigint,
  CN_N_WEEK_REST_DAY bigint,
  CN_N_YEAR bigint,
  CN_S_DAY text,
  CN_S_RULE text,
  CN_S_SCHEDULING text
);

CREATE TABLE IF NOT EXISTS OI_SYS_SHOP_CALENDAR (
  CN_G_ID varchar(38),
  CN_G_ORG_ID varchar(38),
  CN_G_SC_ID varchar(38),
  CN_N_TYPE bigint,
  CN_N_WEEK_REST_DAY bigint,
  CN_N_YEAR bigint,
  CN_S_DAY text,
  CN_S_RULE text,
  CN_S_SCHEDULING text
);

CREATE TABLE IF NOT EXISTS OI_SYS_SUBSCRIBE (
  CN_G_OBJ_ID varchar(38),
  CN_S_OBJ_TYPE varchar(255),
  CN_S_USER_LOGIN varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_TASK (
  CN_G_ID varchar(38) NOT NULL PRIMARY KEY,
  CN_G_PRJ_ID varchar(38),
  CN_G_PTASK_ID varchar(38),
  CN_C_MILESTONE char(1),
  CN_S_FILE_PATH varchar(255),
  CN_S_STATE varchar(32),
  CN_T_SCHG datetime,
  CN_S_NAME varchar(255),
  CN_S_DESC text,
  CN_N_QUADRANT int,
  CN_S_TAKEON_NAME varchar(64),
  CN_S_TAKEON_ID varchar(64),
  CN_S_REL_PERSONS text,
  CN_T_PLAN_START datetime,
  CN_T_ACT_START datetime,
  CN_D_DUE_DATE datetime,
  CN_D_PLAN_DUE datetime,
  CN_T_FINISH datetime,
  CN_N_PROGRESS int,
  CN_S_TASK_CODE varchar(64),
  CN_N_WORK_UNIT int,
  CN_N_PLAN_WH int,
  CN_N_ACTUAL_WH int,
  CN_S_PHASE_NAME varchar(64),
  CN_N_GPT_ID int,
  CN_S_PRE_T_ID varchar(255),
  CN_S_CHECKER_NAME varchar(64),
  CN_S_PIC_NAME varchar(64),
  CN_N_ANALYSIS int,
  CN_S_ANALYSIS text,
  CN_T_CREATE datetime,
  CN_S_CREATOR varchar(64),
  CN_N_TASK_TYPE int,
  CN_N_PLAN_TYPE int,
  CN_S_PRJ_NAME varchar(255),
  CN_S_NOTE text,
  CN_N_ATTACHFILE int,
  CN_N_DISCUS int,
  CN_T_SUBMIT datetime,
  CN_N_SUBMIT_COUNT int,
  CN_N_FROM_TYPE int,
  CN_S_AUDITOR_SET text,
  CN_S_TASK_CLS varchar(64),
  CN_N_GAP_DAY int,
  CN_N_P_PERIOD int,
  CN_S_RES_NAME varchar(255),
  CN_D_SET_TAKEON datetime,
  CN_G_CLS_CATALOG_ID varchar(38),
  CN_G_DEP_ID varchar(38),
  CN_G_FROM_OBJID varchar(38),
  CN_G_PROCESS_ID varchar(38),
  CN_G_PRO_TASK_ID varchar(38),
  CN_G_REMIND varchar(38),
  CN_G_RM_STYLE varchar(38),
  CN_N_ACT_TYPE bigint,
  CN_N_MOD bigint,
  CN_N_PTASK_TYPE bigint,
  CN_N_R_PERIOD bigint,
  CN_S_CHECKER text,
  CN_S_CHECK_ITEM text,
  CN_S_CREATOR_ID varchar(255),
  CN_S_DEP_NAME varchar(255),
  CN_S_EXTDATA text,
  CN_S_FULL_CODE varchar(255),
  CN_S_LAST_DYNAMIC text,
  CN_S_LVL_CODE varchar(255),
  CN_S_OUTPUT_FILE_DEF text,
  CN_S_PIC text,
  CN_S_RM_STYLE_NAME varchar(255),
  CN_S_TAGS text,
  CN_S_TAKEON_ROLE text,
  CN_S_TASK_SOURCE text,
  CN_S_TASK_STATE varchar(255),
  CN_T_LAST_DYNAMIC datetime,
  CN_C_SHOW_PATH varchar(16),
  CN_G_ITEM_ID varchar(38),
  CN_G_OBJ_ID varchar(38),
  CN_G_WD_ID varchar(38),
  CN_N_MAN_MINUTE int,
  CN_N_OBJ_TYPE int,
  CN_N_STATE int DEFAULT 0,
  CN_S_ITEM_NAME text,
  CN_S_PIC_ROLE text,
  CN_S_PTASK_PATH text,
  CN_S_RELEASE_NOTE text,
  CN_S_RES_ID text,
  CN_S_USER text
);

CREATE TABLE IF NOT EXISTS OI_TASK_ATTACH (
  CN_C_ISOUT varchar(255),
  CN_C_KEY varchar(255),
  CN_G_FILE_ID varchar(38),
  CN_G_OBJ_ID varchar(38),
  CN_G_TASK_ID varchar(38),
  CN_N_FILE_SIZE bigint,
  CN_N_LINK_TYPE bigint,
  CN_N_ORDER bigint,
  CN_S_CLS_ID varchar(255),
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_DISPLAY_NAME varchar(255),
  CN_S_FILE_SERVER varchar(255),
  CN_S_SHORT_NAME varchar(255),
  CN_T_UPLOAD datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_ATTENTION (
  CN_S_CREATOR_ID varchar(255),
  CN_S_ID varchar(255),
  CN_S_TASK_ID varchar(255),
  CN_G_PRJ_ID varchar(38),
  CN_G_TASK_ID varchar(38),
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_DYNAMIC (
  CN_G_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_DEPART_ID varchar(255),
  CN_S_DEPART_NAME varchar(255),
  CN_S_TASK_ID varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_TEMPLATE (
  CN_G_ID varchar(38),
  CN_G_PTASK_ID varchar(38),
  CN_G_RM_STYLE varchar(38),
  CN_N_PLAN_WH bigint,
  CN_N_WORK_UNIT bigint,
  CN_S_AUDITOR_SET text,
  CN_S_CHECK_ITEM text,
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_DESC text,
  CN_S_EDITOR_ID varchar(255),
  CN_S_EDITOR_NAME varchar(255),
  CN_S_MODIFIER varchar(255),
  CN_S_NAME varchar(255),
  CN_S_NOTE text,
  CN_S_OUTPUT_FILE_DEF text,
  CN_S_RM_STYLE_NAME varchar(255),
  CN_S_STATE varchar(255),
  CN_S_TASK_CLS varchar(255),
  CN_S_TASK_CLS_CODE varchar(255),
  CN_S_TASK_CODE varchar(255),
  CN_T_CREATE datetime,
  CN_T_MODIFY datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_WORITEM_ATTACH (
  CN_C_ISOUT_DOC varchar(255),
  CN_G_FILE_ID varchar(38),
  CN_N_FILE_SIZE bigint,
  CN_S_DOC_TYPE varchar(255),
  CN_S_FILE_NAME varchar(255),
  CN_S_PATH text,
  CN_S_WI_ID varchar(255),
  CN_T_LINK datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_WORKITEM (
  CN_S_ID varchar(255),
  CN_S_PARENT_ID varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_TASK_WORKITEM_LOGO_0 (
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_EVENT_TYPE varchar(255),
  CN_S_NOTE text,
  CN_S_WI_ID varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_WORKITEM_LOGO_1 (
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_EVENT_TYPE varchar(255),
  CN_S_NOTE text,
  CN_S_WI_ID varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_WORKITEM_LOGO_2 (
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_EVENT_TYPE varchar(255),
  CN_S_NOTE text,
  CN_S_WI_ID varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_WORKITEM_LOGO_3 (
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_EVENT_TYPE varchar(255),
  CN_S_NOTE text,
  CN_S_WI_ID varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_WORKITEM_LOGO_4 (
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_EVENT_TYPE varchar(255),
  CN_S_NOTE text,
  CN_S_WI_ID varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_WORKITEM_LOGO_5 (
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_EVENT_TYPE varchar(255),
  CN_S_NOTE text,
  CN_S_WI_ID varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_WORKITEM_LOGO_6 (
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_EVENT_TYPE varchar(255),
  CN_S_NOTE text,
  CN_S_WI_ID varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_WORKITEM_LOGO_7 (
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_EVENT_TYPE varchar(255),
  CN_S_NOTE text,
  CN_S_WI_ID varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_WORKITEM_LOGO_8 (
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_EVENT_TYPE varchar(255),
  CN_S_NOTE text,
  CN_S_WI_ID varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_WORKITEM_LOGO_9 (
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_ID varchar(255),
  CN_S_EVENT_TYPE varchar(255),
  CN_S_NOTE text,
  CN_S_WI_ID varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_WORKFLOW (
  CN_G_ID varchar(38),
  CN_C_ACE varchar(255),
  CN_C_ISFOLDER varchar(255),
  CN_G_PARENT_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_NAME varchar(255),
  CN_S_DESC text,
  CN_S_MODIFIER varchar(255),
  CN_S_NAME varchar(255),
  CN_S_NOTE text,
  CN_S_TYPE varchar(255),
  CN_T_CREATE datetime DEFAULT CURRENT_TIMESTAMP,
  CN_T_MODIFY datetime DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS OI_WORKFLOW_ACE (
  CN_G_WORKFLOW_ID varchar(38),
  CN_N_ACCESSOR_TYPE bigint,
  CN_N_PERMISSION bigint,
  CN_S_ACCESSOR_ID varchar(255),
  CN_S_ACCESSOR_NAME varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_WX_MENU (
  CN_G_ID varchar(38),
  CN_G_PARENT_MENUID varchar(38),
  CN_G_WXPN_ID varchar(38),
  CN_N_MENU_LVL bigint,
  CN_N_MSG_TYPE bigint,
  CN_N_ORDER bigint,
  CN_S_CONTENT text,
  CN_S_MENU_NAME varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_WX_PN_SET (
  CN_G_WXPN_ID varchar(38),
  CN_N_PN_CLASS bigint,
  CN_S_ACCOUNT text,
  CN_S_APPID text,
  CN_S_APPSECRET text,
  CN_S_ASEKEY text,
  CN_S_EMAIL varchar(255),
  CN_S_PN_ID varchar(255),
  CN_S_PN_NAME varchar(255),
  CN_S_WX_NUMBER text
);

CREATE TABLE IF NOT EXISTS TN_SYS_OIFILE_FILE_0 (
  CN_GUID varchar(255),
  CN_N_FILESIZE bigint,
  CN_N_ROOT_ID bigint,
  CN_S_APPTYPE text,
  CN_S_CREATOR varchar(255),
  CN_S_FILENAME text,
  CN_S_FILE_SAVEPATH text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS TN_SYS_OIFILE_FILE_1 (
  CN_GUID varchar(255),
  CN_N_FILESIZE bigint,
  CN_N_ROOT_ID bigint,
  CN_S_APPTYPE text,
  CN_S_CREATOR varchar(255),
  CN_S_FILENAME text,
  CN_S_FILE_SAVEPATH text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS TN_SYS_OIFILE_FILE_2 (
  CN_GUID varchar(255),
  CN_N_FILESIZE bigint,
  CN_N_ROOT_ID bigint,
  CN_S_APPTYPE text,
  CN_S_CREATOR varchar(255),
  CN_S_FILENAME text,
  CN_S_FILE_SAVEPATH text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS TN_SYS_OIFILE_FILE_3 (
  CN_GUID varchar(255),
  CN_N_FILESIZE bigint,
  CN_N_ROOT_ID bigint,
  CN_S_APPTYPE text,
  CN_S_CREATOR varchar(255),
  CN_S_FILENAME text,
  CN_S_FILE_SAVEPATH text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS TN_SYS_OIFILE_FILE_4 (
  CN_GUID varchar(255),
  CN_N_FILESIZE bigint,
  CN_N_ROOT_ID bigint,
  CN_S_APPTYPE text,
  CN_S_CREATOR varchar(255),
  CN_S_FILENAME text,
  CN_S_FILE_SAVEPATH text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS TN_SYS_OIFILE_FILE_5 (
  CN_GUID varchar(255),
  CN_N_FILESIZE bigint,
  CN_N_ROOT_ID bigint,
  CN_S_APPTYPE text,
  CN_S_CREATOR varchar(255),
  CN_S_FILENAME text,
  CN_S_FILE_SAVEPATH text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS TN_SYS_OIFILE_FILE_6 (
  CN_GUID varchar(255),
  CN_N_FILESIZE bigint,
  CN_N_ROOT_ID bigint,
  CN_S_APPTYPE text,
  CN_S_CREATOR varchar(255),
  CN_S_FILENAME text,
  CN_S_FILE_SAVEPATH text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS TN_SYS_OIFILE_FILE_7 (
  CN_GUID varchar(255),
  CN_N_FILESIZE bigint,
  CN_N_ROOT_ID bigint,
  CN_S_APPTYPE text,
  CN_S_CREATOR varchar(255),
  CN_S_FILENAME text,
  CN_S_FILE_SAVEPATH text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS TN_SYS_OIFILE_FILE_8 (
  CN_GUID varchar(255),
  CN_N_FILESIZE bigint,
  CN_N_ROOT_ID bigint,
  CN_S_APPTYPE text,
  CN_S_CREATOR varchar(255),
  CN_S_FILENAME text,
  CN_S_FILE_SAVEPATH text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS TN_SYS_OIFILE_FILE_9 (
  CN_GUID varchar(255),
  CN_N_FILESIZE bigint,
  CN_N_ROOT_ID bigint,
  CN_S_APPTYPE text,
  CN_S_CREATOR varchar(255),
  CN_S_FILENAME text,
  CN_S_FILE_SAVEPATH text,
  CN_T_CREATE datetime
);
