-- A project with two members and three tasks in two phases, for the library example (run.sh).
REPLACE INTO OI_PM_PRJ (CN_G_ID, CN_S_PRJ_CODE, CN_S_NAME, CN_S_PRJ_TYPE, CN_T_CREATE, CN_S_CREATOR_NAME, CN_T_UPDATE, CN_S_PM_ID, CN_S_PM_NAME, CN_S_STATE, CN_N_PROGRESS, CN_S_CUR_PHASE)
VALUES ('6d3f0c61-0a37-4d5e-9b61-2f4f6f0b7a01', 'P-001', '示例项目', '研发', NOW(), '张三', NOW(), 'zhangsan', '张三', '执行', 30, '设计');
REPLACE INTO OI_PM_PRJ_MEMBER (CN_G_PRJ_ID, CN_S_M_ID, CN_S_M_NAME, CN_T_JOIN, CN_N_PR_TYPE) VALUES
('6d3f0c61-0a37-4d5e-9b61-2f4f6f0b7a01', 'zhangsan', '张三', NOW(), 0),
('6d3f0c61-0a37-4d5e-9b61-2f4f6f0b7a01', 'lisi', '李四', NOW(), 1);
REPLACE INTO OI_TASK (CN_G_ID, CN_G_PRJ_ID, CN_C_MILESTONE, CN_S_STATE, CN_S_NAME, CN_S_TAKEON_NAME, CN_T_PLAN_START, CN_D_DUE_DATE, CN_D_PLAN_DUE, CN_T_ACT_START, CN_S_TASK_CODE, CN_S_PHASE_NAME, CN_N_GPT_ID) VALUES
('6d3f0c61-0a37-4d5e-9b61-2f4f6f0b7a11', '6d3f0c61-0a37-4d5e-9b61-2f4f6f0b7a01', 'N', '完成', '需求调研', '张三', '2024-03-01', '2024-03-05', '2024-03-05', '2024-03-01', 'T-1', '设计', 1),
('6d3f0c61-0a37-4d5e-9b61-2f4f6f0b7a12', '6d3f0c61-0a37-4d5e-9b61-2f4f6f0b7a01', 'N', '执行', '方案设计', '李四', '2024-03-04', '2024-03-12', '2024-03-12', '2024-03-06', 'T-2', '设计', 2),
('6d3f0c61-0a37-4d5e-9b61-2f4f6f0b7a13', '6d3f0c61-0a37-4d5e-9b61-2f4f6f0b7a01', 'Y', '未读', '样机制作', '李四', '2024-03-11', '2024-03-20', '2024-03-20', NULL, 'T-3', '试制', 3);
