-- VeldaNo/ValdaNex
-- Tables that VeldaNo's exports read through ValdaNex, and the export definitions
-- (OI_GH_EXPORT_DEF) that taltevo.work offers: each names its Excel template, served by the file
-- server by id from App_Data/files/<CN_G_TEMPLATE_FILEID>/<CN_S_FILE_NAME>.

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

CREATE TABLE IF NOT EXISTS OI_PM_PRJ_MEMBER (
  CN_G_PRJ_ID varchar(38) NOT NULL,
  CN_S_M_ID varchar(64) NOT NULL,
  CN_S_M_NAME varchar(64),
  CN_T_JOIN datetime,
  CN_S_NOTE varchar(255),
  CN_N_PR_TYPE int,
  PRIMARY KEY (CN_G_PRJ_ID, CN_S_M_ID)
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
  CN_N_STATE int,
  CN_S_ITEM_NAME text,
  CN_S_PIC_ROLE text,
  CN_S_PTASK_PATH text,
  CN_S_RELEASE_NOTE text,
  CN_S_RES_ID text,
  CN_S_USER text
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJ_EVENT (
  CN_G_ID varchar(38) NOT NULL PRIMARY KEY,
  CN_G_PRJ_ID varchar(38),
  CN_S_E_NO varchar(64),
  CN_S_STATE varchar(32),
  CN_S_TITLE varchar(255),
  CN_S_E_TYPE varchar(32),
  CN_S_E_CLSCODE varchar(64),
  CN_S_PHASE varchar(64),
  CN_S_CONTENT text,
  CN_T_CREATE datetime,
  CN_S_CREATOR varchar(64),
  CN_T_UPDATE datetime,
  CN_S_TAKEON_NAME varchar(64),
  CN_S_REL_PERSONS text,
  CN_T_PLAN_CLOSE datetime,
  CN_T_CLOSE datetime,
  CN_N_REPLY_COUNT int,
  CN_N_CLICK_COUNT int,
  CN_T_LAST_DAYNMIC datetime,
  CN_S_LAST_DAYNMIC text,
  CN_N_QUADRANT int,
  CN_N_WORKDAYS int,
  CN_S_ANALYSIS text,
  CN_S_TODO text,
  CN_S_SUMMARY text
);

CREATE TABLE IF NOT EXISTS OI_TASK_DELAY_APPLY (
  CN_G_ID varchar(38) NOT NULL PRIMARY KEY,
  CN_G_PRJ_ID varchar(38),
  CN_S_PRJ_NAME varchar(255),
  CN_T_CREATE datetime,
  CN_S_CREATOR varchar(64),
  CN_S_CREATOR_ID varchar(64),
  CN_S_REASON text,
  CN_S_DELAY_TYPE varchar(64),
  CN_N_STATE int,
  CN_C_DO_CHG text,
  CN_G_TASK_ID varchar(38),
  CN_S_TASK_CODE varchar(64),
  CN_S_TASK_NAME varchar(255),
  CN_D_PLAN_DUE datetime,
  CN_D_PLAN_START datetime,
  CN_D_NEW_DUE datetime,
  CN_D_NEW_START datetime,
  CN_S_TASK_TAKEON_NAME varchar(64),
  CN_S_REQ_CODE varchar(64),
  CN_G_PROF_ID varchar(38),
  CN_S_FILE_NAME varchar(255),
  CN_G_PROCESS_ID varchar(38),
  CN_C_PLAN_TASK text,
  CN_S_RELATED text,
  CN_G_REP_ID varchar(38),
  CN_S_PHASE varchar(64),
  CN_S_LIST_REASON varchar(255),
  CN_T_APPROVAL datetime
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJ_ECO (
  CN_G_ID varchar(38) NOT NULL PRIMARY KEY,
  CN_G_PRJ_ID varchar(38),
  CN_T_CREATE datetime,
  CN_S_CREATOR_NAME varchar(64),
  CN_G_TASK_ID varchar(38),
  CN_S_CHG_TYPE varchar(64),
  CN_D_NEW_START datetime,
  CN_D_NEW_DUE datetime,
  CN_S_PRE_T_ID varchar(255),
  CN_N_OLD_PERIOD int,
  CN_N_NEW_PERIOD int,
  CN_N_GAP_PERIOD int,
  CN_S_NOTE text,
  CN_S_TAKEON_ID varchar(64),
  CN_S_TAKEON_NAME varchar(64),
  CN_S_PIC varchar(64),
  CN_S_PIC_NAME varchar(64),
  CN_S_AUDITOR_SET text,
  CN_S_REL_PERSONS text
);

INSERT IGNORE INTO OI_GH_EXPORT_DEF (CN_G_ID, CN_S_TYPE, CN_S_NAME, CN_S_DESC, CN_G_TEMPLATE_FILEID, CN_S_FILE_NAME, CN_T_CREATE, CN_S_CREATOR_NAME, CN_S_LAST_MDF, CN_S_FILE_SERVER, CN_S_CONFIG_XML) VALUES
('4f0c3844-ed5a-469f-bded-749f5e2975ef', 'PMGANT', '甘特图', '项目计划和按天的甘特图', '7ab44ad0-ac88-4963-895e-35fe74b796a8', 'gantt.xlsx', NOW(), 'admin', '', '1',
'<Body>
  <FrozenDef Row="4" Col="H"/>
  <Head>
    <Cell Row="2" Col="B" PMAttr="项目名称"/>
    <Cell Row="2" Col="E" PMAttr="项目经理"/>
    <Cell Row="2" Col="H" PMAttr="项目成员"/>
  </Head>
  <TaskList DefaultTaskTxtColor="Black">
    <Head StartRow="3" StartCol="A" EndRow="4" EndCol="G">
      <ColDef Col="B" TaskAttr="任务名称" ShowName="任务名称"/>
      <ColDef Col="D" TaskAttr="阶段名称" ShowName="阶段"/>
      <ColDef Col="E" TaskAttr="执行人" ShowName="执行人"/>
      <ColDef Col="F" TaskAttr="计划开始日期" ShowName="计划开始"/>
      <ColDef Col="G" TaskAttr="计划完成日期" ShowName="计划完成"/>
    </Head>
    <ColorCtrl>
      <TaskState State="执行" TxtColor="Blue"/>
      <TaskState State="完成" TxtColor="Green"/>
    </ColorCtrl>
  </TaskList>
  <Gant StartCol="H" Width="40" HeadBGColor="LightYellow" HeadTxtColor="Black" GantBGColor="White" GantTxtColor="Black" TaskDateBGColor="SkyBlue" TaskTxtColor="Red"/>
</Body>'),
('fac5b06f-0727-41ae-a0b4-eefc449e0b3f', 'PLANAUDIT', '项目进度计划审核表', '计划表、按天的甘特图和编制人', '7ab44ad0-ac88-4963-895e-35fe74b796a8', 'gantt.xlsx', NOW(), 'admin', '', '1',
'<Body>
  <Page SheetName="计划" Type="PlanList">
    <FrozenDef Row="4" Col="H"/>
    <Head>
      <Cell Row="2" Col="B" PMAttr="项目名称"/>
      <Cell Row="2" Col="E" PMAttr="项目经理"/>
      <Cell Row="2" Col="H" PMAttr="项目成员"/>
    </Head>
    <List DefaultTaskTxtColor="">
      <Head StartRow="3" StartCol="A" EndRow="4" EndCol="G">
        <ColDef Col="B" TaskAttr="任务名称" ShowName="任务名称"/>
        <ColDef Col="D" TaskAttr="阶段名称" ShowName="阶段"/>
        <ColDef Col="E" TaskAttr="执行人" ShowName="执行人"/>
        <ColDef Col="F" TaskAttr="计划开始日期" ShowName="计划开始"/>
        <ColDef Col="G" TaskAttr="计划完成日期" ShowName="计划完成"/>
      </Head>
      <ColorCtrl>
        <TaskState State="执行" TxtColor="Blue"/>
        <TaskState State="完成" TxtColor="Green"/>
      </ColorCtrl>
    </List>
    <Gant Type="1" StartCol="H" Width="40" HeadBGColor="LightYellow" HeadTxtColor="Black" GantBGColor="White" GantTxtColor="Black" TaskDateBGColor="SkyBlue" TaskTxtColor="Red"/>
    <End>
      <Cell Row="7" Col="B" SysAttr="curusername"/>
      <Cell Row="7" Col="D" SysAttr="curday"/>
    </End>
  </Page>
</Body>'),
('39aa2493-9f3d-41a2-b830-40cbcc3b390d', 'PMEVENT', '项目事件', '项目的事件列表', 'ac9e960a-20f3-4ed7-abef-c8512cb54d0a', 'event.xlsx', NOW(), 'admin', '', '1',
'<Body>
  <FrozenDef Row="3" Col=""/>
  <Head>
    <Cell Row="2" Col="B" PMAttr="项目名称"/>
    <Cell Row="2" Col="D" SysAttr="登录者"/>
    <Cell Row="2" Col="F" SysAttr="当前日期"/>
  </Head>
  <EventList DefaultEventTxtColor="Black">
    <Head StartRow="3" StartCol="A" EndRow="3" EndCol="F">
      <ColDef Col="A" EventAttr="事件编号"/>
      <ColDef Col="B" EventAttr="标题"/>
      <ColDef Col="C" EventAttr="事件状态"/>
      <ColDef Col="D" EventAttr="负责人"/>
      <ColDef Col="E" EventAttr="问题描述"/>
      <ColDef Col="F" EventAttr="创建时间"/>
    </Head>
    <ColorCtrl>
      <EventAttr Name="事件状态" Operate="等于" Value="关闭" TxtColor="Grey50Percent" BkColor=""/>
    </ColorCtrl>
  </EventList>
</Body>'),
('855b7edb-50ad-4c2d-89ec-820b10ffb2b2', 'PMTASK', '项目任务', '项目的任务列表', '52385568-1732-4cd0-9518-5647f9d1e3b6', 'task.xlsx', NOW(), 'admin', '', '1',
'<Body>
  <FrozenDef Row="3" Col=""/>
  <Head>
    <Cell Row="2" Col="B" PMAttr="项目名称"/>
    <Cell Row="2" Col="D" SysAttr="登录者"/>
    <Cell Row="2" Col="F" SysAttr="当前日期"/>
  </Head>
  <TaskList DefaultTaskTxtColor="Black">
    <Head StartRow="3" StartCol="A" EndRow="3" EndCol="F">
      <ColDef Col="A" TaskAttr="任务编号"/>
      <ColDef Col="B" TaskAttr="任务名称"/>
      <ColDef Col="C" TaskAttr="任务状态"/>
      <ColDef Col="D" TaskAttr="执行人"/>
      <ColDef Col="E" TaskAttr="计划开始日期"/>
      <ColDef Col="F" TaskAttr="计划完成日期"/>
    </Head>
    <ColorCtrl>
      <TaskAttr Name="任务状态" Operate="等于" Value="完成" TxtColor="Green" BkColor=""/>
    </ColorCtrl>
  </TaskList>
</Body>'),
('2be0eadc-bd1d-4e8d-a0b3-55644bb6cf75', 'PMDELAY', '任务延期申请', '任务延期申请的列表', '934afede-4ed9-44f9-9ada-f8287b405cb9', 'delay.xlsx', NOW(), 'admin', '', '1',
'<Body>
  <FrozenDef Row="3" Col=""/>
  <Head>
    <Cell Row="2" Col="B" SysAttr="登录者"/>
    <Cell Row="2" Col="D" SysAttr="当前日期"/>
  </Head>
  <DelayList>
    <Head StartRow="3" StartCol="A" EndRow="3" EndCol="G">
      <ColDef Col="A" DelayAttr="项目名称"/>
      <ColDef Col="B" DelayAttr="任务名称"/>
      <ColDef Col="C" DelayAttr="申请人"/>
      <ColDef Col="D" DelayAttr="原计划完成日期"/>
      <ColDef Col="E" DelayAttr="新计划完成日期"/>
      <ColDef Col="F" DelayAttr="申请状态"/>
      <ColDef Col="G" DelayAttr="延期原因"/>
    </Head>
  </DelayList>
</Body>');
-- end VeldaNo/ValdaNex

-- taltevo.service
-- Tables that taltevo.service reads and writes (its own SQL and the columns its row readers
-- take). Names ending in _0 .. _9 are one table split ten ways by the id (GetTabMode / table_mod
-- / the CN_N_MOD the row carries). Tables the VeldaNo/ValdaNex block creates get the further columns taltevo.service
-- uses. TN_SYS_OIFILE_FILE_n belong to the file server's own database (UpFileService, OLE DB).

CREATE TABLE IF NOT EXISTS OI_ARBIT_ITEM (
  CN_G_ID varchar(38),
  CN_G_ARBIT_ORG_ID varchar(38),
  CN_N_STATE int
);

CREATE TABLE IF NOT EXISTS OI_ARBIT_ORG_MEMBER (
  CN_G_ARBIT_ORG_ID varchar(38),
  CN_N_STATE int,
  CN_S_USER_LOGIN text
);

CREATE TABLE IF NOT EXISTS OI_CALENDAR_EVENT (
  CN_G_ID varchar(38),
  CN_C_PRIVATE varchar(16),
  CN_G_CALENDAR_ID varchar(38),
  CN_S_CREATOR_ID text,
  CN_S_NAME text,
  CN_S_NOTE text,
  CN_T_CREATE datetime,
  CN_T_END datetime,
  CN_T_START datetime
);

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

CREATE TABLE IF NOT EXISTS OI_DISCUSS (
  CN_G_ID varchar(38),
  CN_C_ACE varchar(16),
  CN_N_ATTACH int,
  CN_N_FOLLOW int,
  CN_N_MOD int,
  CN_N_REPLY_COUNT int,
  CN_N_VIEW_COUNT int,
  CN_S_CONTENT text,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_S_TITLE text,
  CN_S_TOPIC text,
  CN_T_CREATE datetime,
  CN_T_LAST_REPLY datetime
);

CREATE TABLE IF NOT EXISTS OI_DISC_ACE (
  CN_G_DISC_ID varchar(38),
  CN_N_ACCESS_TYPE int,
  CN_S_ACCESS_ID text,
  CN_S_ACCESS_NAME text
);

CREATE TABLE IF NOT EXISTS OI_DISC_ATTACH (
  CN_G_DISC_ID varchar(38),
  CN_G_FILE_ID varchar(38),
  CN_G_OBJ_ID varchar(38),
  CN_N_FILE_SIZE bigint,
  CN_S_CLS_ID text,
  CN_S_DISPLAY_NAME text,
  CN_S_FILE_SERVER text,
  CN_S_VERSION text
);

CREATE TABLE IF NOT EXISTS OI_DISC_LOG_0 (
  CN_G_ID varchar(38),
  CN_G_DISC_ID varchar(38),
  CN_N_OP_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_S_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_DISC_LOG_1 (
  CN_G_ID varchar(38),
  CN_G_DISC_ID varchar(38),
  CN_N_OP_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_S_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_DISC_LOG_2 (
  CN_G_ID varchar(38),
  CN_G_DISC_ID varchar(38),
  CN_N_OP_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_S_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_DISC_LOG_3 (
  CN_G_ID varchar(38),
  CN_G_DISC_ID varchar(38),
  CN_N_OP_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_S_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_DISC_LOG_4 (
  CN_G_ID varchar(38),
  CN_G_DISC_ID varchar(38),
  CN_N_OP_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_S_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_DISC_LOG_5 (
  CN_G_ID varchar(38),
  CN_G_DISC_ID varchar(38),
  CN_N_OP_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_S_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_DISC_LOG_6 (
  CN_G_ID varchar(38),
  CN_G_DISC_ID varchar(38),
  CN_N_OP_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_S_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_DISC_LOG_7 (
  CN_G_ID varchar(38),
  CN_G_DISC_ID varchar(38),
  CN_N_OP_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_S_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_DISC_LOG_8 (
  CN_G_ID varchar(38),
  CN_G_DISC_ID varchar(38),
  CN_N_OP_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_S_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_DISC_LOG_9 (
  CN_G_ID varchar(38),
  CN_G_DISC_ID varchar(38),
  CN_N_OP_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_S_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_DISC_REPLY (
  CN_G_ID varchar(38),
  CN_G_DISC_ID varchar(38),
  CN_G_P_REPLYID varchar(38),
  CN_N_THUMBS_UP int,
  CN_S_CONTENT text,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_DISC_TOPIC (
  CN_N_COUNT int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_S_TOPIC text,
  CN_T_CREATE datetime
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

CREATE TABLE IF NOT EXISTS OI_DMS_CATALOG (
  CN_S_CABINET_ID text,
  CN_S_ID text,
  CN_S_NAME text,
  CN_S_PARENTID text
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

CREATE TABLE IF NOT EXISTS OI_GH_DAILY_REMIND (
  CN_S_DAY text,
  CN_S_PRJ_REMIND text,
  CN_S_USER_LOGIN text
);

CREATE TABLE IF NOT EXISTS OI_GH_DYNAMIC_0 (
  CN_G_OBJ_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_N_DYNM_COUNT int,
  CN_N_OBJ_TYPE int,
  CN_N_RELATION_TYPE int,
  CN_S_LAST_DYNAM text,
  CN_S_OBJ_NAME text,
  CN_S_USER text,
  CN_S_USER_NAME text,
  CN_T_LAST_DYNAM datetime,
  CN_T_LAST_VIEW datetime
);

CREATE TABLE IF NOT EXISTS OI_GH_DYNAMIC_1 (
  CN_G_OBJ_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_N_DYNM_COUNT int,
  CN_N_OBJ_TYPE int,
  CN_N_RELATION_TYPE int,
  CN_S_LAST_DYNAM text,
  CN_S_OBJ_NAME text,
  CN_S_USER text,
  CN_S_USER_NAME text,
  CN_T_LAST_DYNAM datetime,
  CN_T_LAST_VIEW datetime
);

CREATE TABLE IF NOT EXISTS OI_GH_DYNAMIC_2 (
  CN_G_OBJ_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_N_DYNM_COUNT int,
  CN_N_OBJ_TYPE int,
  CN_N_RELATION_TYPE int,
  CN_S_LAST_DYNAM text,
  CN_S_OBJ_NAME text,
  CN_S_USER text,
  CN_S_USER_NAME text,
  CN_T_LAST_DYNAM datetime,
  CN_T_LAST_VIEW datetime
);

CREATE TABLE IF NOT EXISTS OI_GH_DYNAMIC_3 (
  CN_G_OBJ_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_N_DYNM_COUNT int,
  CN_N_OBJ_TYPE int,
  CN_N_RELATION_TYPE int,
  CN_S_LAST_DYNAM text,
  CN_S_OBJ_NAME text,
  CN_S_USER text,
  CN_S_USER_NAME text,
  CN_T_LAST_DYNAM datetime,
  CN_T_LAST_VIEW datetime
);

CREATE TABLE IF NOT EXISTS OI_GH_DYNAMIC_4 (
  CN_G_OBJ_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_N_DYNM_COUNT int,
  CN_N_OBJ_TYPE int,
  CN_N_RELATION_TYPE int,
  CN_S_LAST_DYNAM text,
  CN_S_OBJ_NAME text,
  CN_S_USER text,
  CN_S_USER_NAME text,
  CN_T_LAST_DYNAM datetime,
  CN_T_LAST_VIEW datetime
);

CREATE TABLE IF NOT EXISTS OI_GH_DYNAMIC_5 (
  CN_G_OBJ_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_N_DYNM_COUNT int,
  CN_N_OBJ_TYPE int,
  CN_N_RELATION_TYPE int,
  CN_S_LAST_DYNAM text,
  CN_S_OBJ_NAME text,
  CN_S_USER text,
  CN_S_USER_NAME text,
  CN_T_LAST_DYNAM datetime,
  CN_T_LAST_VIEW datetime
);

CREATE TABLE IF NOT EXISTS OI_GH_DYNAMIC_6 (
  CN_G_OBJ_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_N_DYNM_COUNT int,
  CN_N_OBJ_TYPE int,
  CN_N_RELATION_TYPE int,
  CN_S_LAST_DYNAM text,
  CN_S_OBJ_NAME text,
  CN_S_USER text,
  CN_S_USER_NAME text,
  CN_T_LAST_DYNAM datetime,
  CN_T_LAST_VIEW datetime
);

CREATE TABLE IF NOT EXISTS OI_GH_DYNAMIC_7 (
  CN_G_OBJ_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_N_DYNM_COUNT int,
  CN_N_OBJ_TYPE int,
  CN_N_RELATION_TYPE int,
  CN_S_LAST_DYNAM text,
  CN_S_OBJ_NAME text,
  CN_S_USER text,
  CN_S_USER_NAME text,
  CN_T_LAST_DYNAM datetime,
  CN_T_LAST_VIEW datetime
);

CREATE TABLE IF NOT EXISTS OI_GH_DYNAMIC_8 (
  CN_G_OBJ_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_N_DYNM_COUNT int,
  CN_N_OBJ_TYPE int,
  CN_N_RELATION_TYPE int,
  CN_S_LAST_DYNAM text,
  CN_S_OBJ_NAME text,
  CN_S_USER text,
  CN_S_USER_NAME text,
  CN_T_LAST_DYNAM datetime,
  CN_T_LAST_VIEW datetime
);

CREATE TABLE IF NOT EXISTS OI_GH_DYNAMIC_9 (
  CN_G_OBJ_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_N_DYNM_COUNT int,
  CN_N_OBJ_TYPE int,
  CN_N_RELATION_TYPE int,
  CN_S_LAST_DYNAM text,
  CN_S_OBJ_NAME text,
  CN_S_USER text,
  CN_S_USER_NAME text,
  CN_T_LAST_DYNAM datetime,
  CN_T_LAST_VIEW datetime
);

CREATE TABLE IF NOT EXISTS OI_GH_DYNAMIC_WFP (
  CN_G_ID varchar(38),
  CN_G_OBJ_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_N_OBJ_TYPE int,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_DYNAMIC text,
  CN_S_DYNAMIC_TYPE text,
  CN_S_OBJ_NAME text,
  CN_S_PRJ_NAME text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_GH_NEW_ARRIVE (
  CN_G_OBJ_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_N_OBJ_TYPE int,
  CN_S_FORM text,
  CN_S_OBJ_NAME text,
  CN_S_USER text,
  CN_S_USER_NAME text,
  CN_T_CREATE datetime,
  CN_T_LAST_VIEW datetime
);

CREATE TABLE IF NOT EXISTS OI_GH_WFP (
  CN_G_ID varchar(38),
  CN_G_OBJ_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_N_OBJ_TYPE int,
  CN_N_WFP_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_S_EXTP text,
  CN_S_OBJ_NAME text,
  CN_S_PRJ_NAME text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_GH_WFP_BLOB (
  CN_G_ID varchar(38),
  CN_I_BLOB longblob
);

CREATE TABLE IF NOT EXISTS OI_HR_EMPLOYEE_INFO (
  CN_S_PROFILE text,
  CN_S_USER_ID varchar(255)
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

CREATE TABLE IF NOT EXISTS OI_PM_PRJE_ATTACH (
  CN_G_DOC_ID varchar(38),
  CN_G_FILE_ID varchar(38),
  CN_G_OBJ_ID varchar(38),
  CN_G_PRJE_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_N_FILE_SIZE bigint,
  CN_N_OBJ_TYPE int,
  CN_S_FILE_NAME text,
  CN_S_FILE_SERVER text,
  CN_S_THUMB_URL text,
  CN_T_UPLOAD datetime
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJE_ATTENTION (
  CN_G_ID varchar(38),
  CN_G_E_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJE_LOG_0 (
  CN_G_ID varchar(38),
  CN_G_E_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJE_LOG_1 (
  CN_G_ID varchar(38),
  CN_G_E_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJE_LOG_2 (
  CN_G_ID varchar(38),
  CN_G_E_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJE_LOG_3 (
  CN_G_ID varchar(38),
  CN_G_E_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJE_LOG_4 (
  CN_G_ID varchar(38),
  CN_G_E_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJE_LOG_5 (
  CN_G_ID varchar(38),
  CN_G_E_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJE_LOG_6 (
  CN_G_ID varchar(38),
  CN_G_E_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJE_LOG_7 (
  CN_G_ID varchar(38),
  CN_G_E_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJE_LOG_8 (
  CN_G_ID varchar(38),
  CN_G_E_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJE_LOG_9 (
  CN_G_ID varchar(38),
  CN_G_E_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJE_RELATION_PERSON (
  CN_G_PRJE_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_S_PERSON_ID text,
  CN_S_PERSON_NAME text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJR_MEMBER (
  CN_C_PRP varchar(16),
  CN_G_PRJ_ID varchar(38),
  CN_G_ROLE_ID varchar(38),
  CN_S_M_ID text,
  CN_S_M_NAME text
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJ_ANALYSIS (
  CN_G_PRJ_ID varchar(38),
  CN_N_MEMBER int,
  CN_N_PE int,
  CN_N_PROGRESS int,
  CN_N_PT int,
  CN_S_ANALYSIS text,
  CN_S_EVENT_COUNT text,
  CN_S_EVENT_TREND_DAY text,
  CN_S_EVENT_TREND_MONTH text,
  CN_S_EVENT_TREND_TWOWEEK text,
  CN_S_EVENT_TREND_WEEK text,
  CN_S_PHASE_ANALYSIS text,
  CN_S_TASK_COUNT text,
  CN_S_TASK_TREND_DAY text,
  CN_S_TASK_TREND_MONTH text,
  CN_S_TASK_TREND_TWOWEEK text,
  CN_S_TASK_TREND_WEEK text
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJ_ATTENTION (
  CN_G_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_N_ORDER int,
  CN_N_STATE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_S_USER_LOGIN text,
  CN_S_USER_NAME text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJ_AUDIT_DEF (
  CN_G_PRJ_ID varchar(38),
  CN_N_AUDIT_TYPE int,
  CN_S_AUDITOR_SET text
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJ_EXTATTR (
  CN_G_DELAY varchar(38),
  CN_G_DELAY_REP varchar(38),
  CN_G_ECO_REP varchar(38),
  CN_G_ECO_REP_NAME varchar(38),
  CN_G_PAUDIT_REP varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_S_DELAY_NAME text,
  CN_S_DELAY_REP_NAME text,
  CN_S_ECO_REP_NAME text,
  CN_S_PAUDIT_REP_NAME text,
  CN_S_PE_SET text
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJ_PLAN_VER (
  CN_G_ID varchar(38),
  CN_C_FOCUS varchar(16),
  CN_G_PRJ_ID varchar(38),
  CN_G_PROF_ID varchar(38),
  CN_N_STATE int,
  CN_N_VER_NO int,
  CN_S_AUDIT_INFO text,
  CN_S_ECN text,
  CN_S_FILE_NAME text,
  CN_S_PHASE_CHG text,
  CN_S_PLAN text,
  CN_T_CREATE datetime,
  CN_T_INVALIDATE datetime
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJ_PV_ATTACH (
  CN_G_FILE_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_G_PV_ID varchar(38),
  CN_N_FILE_SIZE bigint,
  CN_S_FILE_NAME text,
  CN_S_FILE_SERVER text,
  CN_S_TYPE text
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJ_PV_DELAY (
  CN_G_DELAY_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_G_PRJ_PV_ID varchar(38),
  CN_S_DELAY_CODE text,
  CN_S_NAME text
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJ_ROLE (
  CN_G_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_S_ROLE_NAME text
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJ_TAG_DEF (
  CN_G_PRJ_ID varchar(38),
  CN_N_TAG_ID int,
  CN_S_BK_COLOR text,
  CN_S_TAG_NAME text
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJ_TEMPLATE (
  CN_G_ID varchar(38),
  CN_C_ACE varchar(16),
  CN_G_CODE_DEF varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_N_CLONE_COUNT int,
  CN_S_CLS_ID text,
  CN_S_CLS_NAME text,
  CN_S_CODE_NAME text,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_S_DEPART_ID text,
  CN_S_DEPART_NAME text,
  CN_S_DESC text,
  CN_S_GROUP text,
  CN_S_IMGFONT text,
  CN_S_IMG_COLOR text,
  CN_S_MODIFIER text,
  CN_S_NAME text,
  CN_S_STATE text,
  CN_T_CREATE datetime,
  CN_T_UPDATE datetime
);

CREATE TABLE IF NOT EXISTS OI_PM_PRJ_T_ACE (
  CN_G_PRJT_ID varchar(38)
);

CREATE TABLE IF NOT EXISTS OI_PM_TAG (
  CN_C_ISOK varchar(255),
  CN_S_CREATOR varchar(255),
  CN_S_CREATOR_NAME varchar(255),
  CN_S_GROUP varchar(255),
  CN_S_NAME varchar(255),
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_PRO_FILE (
  CN_G_ID varchar(38),
  CN_G_FILE_ID varchar(38),
  CN_S_FILE_NAME text,
  CN_S_FILE_SERVER text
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

CREATE TABLE IF NOT EXISTS OI_SYS_PARAMTER (
  CN_S_ID text,
  CN_N_TYPE int,
  CN_S_GROUP text,
  CN_S_PARAMTER text,
  CN_S_VALUE text
);

CREATE TABLE IF NOT EXISTS OI_SYS_SUBSCRIBE (
  CN_G_OBJ_ID varchar(38),
  CN_S_OBJ_TYPE varchar(255),
  CN_S_USER_LOGIN varchar(255)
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

CREATE TABLE IF NOT EXISTS OI_TASK_DELAY_ET (
  CN_G_DELAY_ID varchar(38),
  CN_G_ET_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_N_ET_TYPE int,
  CN_S_ET_CODE text,
  CN_S_ET_NAME text
);

CREATE TABLE IF NOT EXISTS OI_TASK_DELAY_LOG (
  CN_G_ID varchar(38),
  CN_G_DELAY_ID varchar(38),
  CN_N_OPERATE int,
  CN_S_CONTENT text,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_DISCUSS_0 (
  CN_G_ID varchar(38),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR text,
  CN_S_CREATOR_ID text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_DISCUSS_1 (
  CN_G_ID varchar(38),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR text,
  CN_S_CREATOR_ID text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_DISCUSS_2 (
  CN_G_ID varchar(38),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR text,
  CN_S_CREATOR_ID text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_DISCUSS_3 (
  CN_G_ID varchar(38),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR text,
  CN_S_CREATOR_ID text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_DISCUSS_4 (
  CN_G_ID varchar(38),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR text,
  CN_S_CREATOR_ID text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_DISCUSS_5 (
  CN_G_ID varchar(38),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR text,
  CN_S_CREATOR_ID text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_DISCUSS_6 (
  CN_G_ID varchar(38),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR text,
  CN_S_CREATOR_ID text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_DISCUSS_7 (
  CN_G_ID varchar(38),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR text,
  CN_S_CREATOR_ID text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_DISCUSS_8 (
  CN_G_ID varchar(38),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR text,
  CN_S_CREATOR_ID text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_DISCUSS_9 (
  CN_G_ID varchar(38),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR text,
  CN_S_CREATOR_ID text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_EXTATTR (
  CN_G_TASK_ID varchar(38),
  CN_S_LAST_DYNAMIC text,
  CN_T_LAST_DYNAMIC datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_LOG_0 (
  CN_G_ID varchar(38),
  CN_C_MARK varchar(16),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_S_TASK_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_LOG_1 (
  CN_G_ID varchar(38),
  CN_C_MARK varchar(16),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_S_TASK_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_LOG_2 (
  CN_G_ID varchar(38),
  CN_C_MARK varchar(16),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_S_TASK_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_LOG_3 (
  CN_G_ID varchar(38),
  CN_C_MARK varchar(16),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_S_TASK_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_LOG_4 (
  CN_G_ID varchar(38),
  CN_C_MARK varchar(16),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_S_TASK_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_LOG_5 (
  CN_G_ID varchar(38),
  CN_C_MARK varchar(16),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_S_TASK_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_LOG_6 (
  CN_G_ID varchar(38),
  CN_C_MARK varchar(16),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_S_TASK_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_LOG_7 (
  CN_G_ID varchar(38),
  CN_C_MARK varchar(16),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_S_TASK_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_LOG_8 (
  CN_G_ID varchar(38),
  CN_C_MARK varchar(16),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_S_TASK_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_LOG_9 (
  CN_G_ID varchar(38),
  CN_C_MARK varchar(16),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_S_TASK_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_RELATION_PERSON (
  CN_G_ID varchar(38),
  CN_G_TASK_ID varchar(38),
  CN_N_REL_TYPE int,
  CN_S_CHECKER text,
  CN_S_CREATOR_ID text,
  CN_S_PERSON_ID text,
  CN_S_PERSON_NAME text,
  CN_S_STATE text,
  CN_S_TAKEON_ID text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_SYS_LOG (
  CN_G_ID varchar(38),
  CN_G_TASK_ID varchar(38),
  CN_S_CONTENT text,
  CN_S_CREATOR_ID text,
  CN_S_CREATOR_NAME text,
  CN_S_OPERATE text,
  CN_S_TASK_CREATOR text,
  CN_S_TASK_TITLE text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_TASK_TAG_DEF (
  CN_N_TAG_ID int,
  CN_S_BK_COLOR text,
  CN_S_OWNER_ID text,
  CN_S_TAG_NAME text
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

CREATE TABLE IF NOT EXISTS OI_WD_LOG_0 (
  CN_G_ID varchar(38),
  CN_G_WD_ID varchar(38),
  CN_N_LOG_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_WD_LOG_1 (
  CN_G_ID varchar(38),
  CN_G_WD_ID varchar(38),
  CN_N_LOG_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_WD_LOG_2 (
  CN_G_ID varchar(38),
  CN_G_WD_ID varchar(38),
  CN_N_LOG_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_WD_LOG_3 (
  CN_G_ID varchar(38),
  CN_G_WD_ID varchar(38),
  CN_N_LOG_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_WD_LOG_4 (
  CN_G_ID varchar(38),
  CN_G_WD_ID varchar(38),
  CN_N_LOG_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_WD_LOG_5 (
  CN_G_ID varchar(38),
  CN_G_WD_ID varchar(38),
  CN_N_LOG_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_WD_LOG_6 (
  CN_G_ID varchar(38),
  CN_G_WD_ID varchar(38),
  CN_N_LOG_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_WD_LOG_7 (
  CN_G_ID varchar(38),
  CN_G_WD_ID varchar(38),
  CN_N_LOG_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_WD_LOG_8 (
  CN_G_ID varchar(38),
  CN_G_WD_ID varchar(38),
  CN_N_LOG_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_WD_LOG_9 (
  CN_G_ID varchar(38),
  CN_G_WD_ID varchar(38),
  CN_N_LOG_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_T_CREATE datetime
);

CREATE TABLE IF NOT EXISTS OI_WD_TASK (
  CN_G_ID varchar(38),
  CN_C_TASK_FINISH varchar(16),
  CN_G_ITEM_ID varchar(38),
  CN_G_PRJ_ID varchar(38),
  CN_G_TASK_ID varchar(38),
  CN_G_WD_ID varchar(38),
  CN_N_ITEM_STATE int,
  CN_N_ITEM_TYPE int,
  CN_N_MAN_MINUTE int,
  CN_S_ITEM_NAME text,
  CN_S_NOTE text,
  CN_S_PRJ_NAME text,
  CN_S_PRJ_PHASE text,
  CN_S_RELPERSON text,
  CN_S_TAKEON_NAME text,
  CN_S_TASK_STATE text,
  CN_T_PLAN_DUE datetime
);

CREATE TABLE IF NOT EXISTS OI_WORK_REPORT (
  CN_G_ID varchar(38),
  CN_N_FROM_TYPE int,
  CN_N_MAN_MINUTE int,
  CN_N_MOD int,
  CN_N_STATE int,
  CN_N_TYPE int,
  CN_S_CREATOR text,
  CN_S_CREATOR_NAME text,
  CN_S_DAY text,
  CN_S_DEPART_CODE text,
  CN_S_DEPART_PATH text,
  CN_S_DEPPATH_CODE text,
  CN_S_FROM text,
  CN_S_FROM_ID text,
  CN_S_OTHER text,
  CN_S_REQUEST text,
  CN_S_SUGGEST text,
  CN_T_CREATE datetime,
  CN_T_SUBMIT datetime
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

ALTER TABLE OI_PM_PRJ
  ADD COLUMN IF NOT EXISTS CN_C_EVENT_OP_ACE varchar(16),
  ADD COLUMN IF NOT EXISTS CN_C_IS_LONG_TERM varchar(16),
  ADD COLUMN IF NOT EXISTS CN_C_PHASE_ANALYSIS varchar(16),
  ADD COLUMN IF NOT EXISTS CN_C_PUBLIC varchar(16),
  ADD COLUMN IF NOT EXISTS CN_C_TEMPLATE varchar(16),
  ADD COLUMN IF NOT EXISTS CN_D_START datetime,
  ADD COLUMN IF NOT EXISTS CN_G_CABINET varchar(38),
  ADD COLUMN IF NOT EXISTS CN_G_GROUP_ID varchar(38),
  ADD COLUMN IF NOT EXISTS CN_G_PARENT_PRJ_ID varchar(38),
  ADD COLUMN IF NOT EXISTS CN_G_PRJT_ID varchar(38),
  ADD COLUMN IF NOT EXISTS CN_N_MOD int,
  ADD COLUMN IF NOT EXISTS CN_S_ANALYSIS text,
  ADD COLUMN IF NOT EXISTS CN_S_CREATOR text,
  ADD COLUMN IF NOT EXISTS CN_S_DEPART_ID text,
  ADD COLUMN IF NOT EXISTS CN_S_IMGFONT text,
  ADD COLUMN IF NOT EXISTS CN_S_IMG_COLOR text,
  ADD COLUMN IF NOT EXISTS CN_S_LAST_ACTION text,
  ADD COLUMN IF NOT EXISTS CN_S_NOTE text,
  ADD COLUMN IF NOT EXISTS CN_S_PLAN_STATE text,
  ADD COLUMN IF NOT EXISTS CN_S_PM_ID text,
  ADD COLUMN IF NOT EXISTS CN_S_PRJ_PHASE text,
  ADD COLUMN IF NOT EXISTS CN_S_SKETCH text,
  ADD COLUMN IF NOT EXISTS CN_S_TAGS text,
  ADD COLUMN IF NOT EXISTS CN_S_USER text,
  ADD COLUMN IF NOT EXISTS CN_T_LAST_ACTION datetime;

ALTER TABLE OI_PM_PRJ_EVENT
  ADD COLUMN IF NOT EXISTS CN_G_TASK_ID varchar(38),
  ADD COLUMN IF NOT EXISTS CN_G_VER_ID varchar(38),
  ADD COLUMN IF NOT EXISTS CN_N_ATTACHFILE int,
  ADD COLUMN IF NOT EXISTS CN_N_GAP_DAY int,
  ADD COLUMN IF NOT EXISTS CN_N_MOD int,
  ADD COLUMN IF NOT EXISTS CN_N_REMIND_TYPE int,
  ADD COLUMN IF NOT EXISTS CN_S_CLASSIFY text,
  ADD COLUMN IF NOT EXISTS CN_S_CREATOR_ID text,
  ADD COLUMN IF NOT EXISTS CN_S_MODIFIER text,
  ADD COLUMN IF NOT EXISTS CN_S_PRJ_NAME text,
  ADD COLUMN IF NOT EXISTS CN_S_TAGS text,
  ADD COLUMN IF NOT EXISTS CN_S_TAKEON_ID text,
  ADD COLUMN IF NOT EXISTS CN_S_USER text,
  ADD COLUMN IF NOT EXISTS CN_S_VERSION text,
  ADD COLUMN IF NOT EXISTS CN_T_SCHG datetime;

ALTER TABLE OI_PM_PRJ_MEMBER
  ADD COLUMN IF NOT EXISTS CN_S_USER text;

ALTER TABLE OI_TASK
  ADD COLUMN IF NOT EXISTS CN_C_SHOW_PATH varchar(16),
  ADD COLUMN IF NOT EXISTS CN_D_SET_TAKEON datetime,
  ADD COLUMN IF NOT EXISTS CN_G_CLS_CATALOG_ID varchar(38),
  ADD COLUMN IF NOT EXISTS CN_G_FROM_OBJID varchar(38),
  ADD COLUMN IF NOT EXISTS CN_G_ITEM_ID varchar(38),
  ADD COLUMN IF NOT EXISTS CN_G_OBJ_ID varchar(38),
  ADD COLUMN IF NOT EXISTS CN_G_PROCESS_ID varchar(38),
  ADD COLUMN IF NOT EXISTS CN_G_PRO_TASK_ID varchar(38),
  ADD COLUMN IF NOT EXISTS CN_G_RM_STYLE varchar(38),
  ADD COLUMN IF NOT EXISTS CN_G_WD_ID varchar(38),
  ADD COLUMN IF NOT EXISTS CN_N_ACT_TYPE int,
  ADD COLUMN IF NOT EXISTS CN_N_MAN_MINUTE int,
  ADD COLUMN IF NOT EXISTS CN_N_MOD int,
  ADD COLUMN IF NOT EXISTS CN_N_OBJ_TYPE int,
  ADD COLUMN IF NOT EXISTS CN_N_PTASK_TYPE int,
  ADD COLUMN IF NOT EXISTS CN_N_STATE int DEFAULT 0,
  ADD COLUMN IF NOT EXISTS CN_S_CHECKER text,
  ADD COLUMN IF NOT EXISTS CN_S_CHECK_ITEM text,
  ADD COLUMN IF NOT EXISTS CN_S_CREATOR_ID text,
  ADD COLUMN IF NOT EXISTS CN_S_EXTDATA text,
  ADD COLUMN IF NOT EXISTS CN_S_FULL_CODE text,
  ADD COLUMN IF NOT EXISTS CN_S_ITEM_NAME text,
  ADD COLUMN IF NOT EXISTS CN_S_OUTPUT_FILE_DEF text,
  ADD COLUMN IF NOT EXISTS CN_S_PIC text,
  ADD COLUMN IF NOT EXISTS CN_S_PIC_ROLE text,
  ADD COLUMN IF NOT EXISTS CN_S_PTASK_PATH text,
  ADD COLUMN IF NOT EXISTS CN_S_RELEASE_NOTE text,
  ADD COLUMN IF NOT EXISTS CN_S_RES_ID text,
  ADD COLUMN IF NOT EXISTS CN_S_RM_STYLE_NAME text,
  ADD COLUMN IF NOT EXISTS CN_S_TAGS text,
  ADD COLUMN IF NOT EXISTS CN_S_TAKEON_ROLE text,
  ADD COLUMN IF NOT EXISTS CN_S_TASK_SOURCE text,
  ADD COLUMN IF NOT EXISTS CN_S_TASK_STATE text,
  ADD COLUMN IF NOT EXISTS CN_S_USER text;

ALTER TABLE OI_TASK_DELAY_APPLY
  ADD COLUMN IF NOT EXISTS CN_G_ARBIT_ITEM varchar(38),
  ADD COLUMN IF NOT EXISTS CN_N_DELAY_DAY int;

-- end taltevo.service

-- taltevo.work
-- Columns that taltevo.work's own reads need beyond the blocks above: the responsible department
-- of a project event (problem), read by SelPsn/ProblemDeptJson (ProjectService.ProblemDeptJson).
ALTER TABLE OI_PM_PRJ_EVENT ADD COLUMN IF NOT EXISTS CN_G_DEP_ID varchar(38);
ALTER TABLE OI_PM_PRJ_EVENT ADD COLUMN IF NOT EXISTS CN_S_DEP_NAME text;

-- The tables the controllers' own filters name: the discussions a user follows (Discuz/DiscuzList
-- type 1) and the tags of a project (Project/TableList, ProjectTrend, ProjectViewDataObjList by tag).
CREATE TABLE IF NOT EXISTS OI_DISC_FOLLOW (
  CN_G_DISC_ID varchar(38),
  CN_S_FOLLOWER varchar(255)
);

CREATE TABLE IF NOT EXISTS OI_PM_TAG_LINK (
  CN_G_PRJ_ID varchar(38),
  CN_S_TAG varchar(255)
);
-- end taltevo.work
