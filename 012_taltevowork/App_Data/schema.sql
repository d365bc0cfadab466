-- 004/005
-- Tables that 004 VeldaNo's exports read through 005 ValdaNex, and the export definitions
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
  CN_S_CUR_PHASE varchar(64)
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
  CN_S_RES_NAME varchar(255)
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
-- end 004/005
