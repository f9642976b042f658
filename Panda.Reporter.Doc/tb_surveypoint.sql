-- The survey points of each group, listed in the order they were inserted (PointUtil reads them).
CREATE TABLE tb_surveypoint (
    f_groupkey  TEXT NOT NULL,  -- the group's key (GroupItem.Key)
    f_pointname TEXT NOT NULL   -- the point's name
);
