-- The tables and functions that dataentrytr.aspx's SQL names, in their plainest form.

create table m_bandtown (
  bandid varchar(50) primary key,
  uptown int,
  idno varchar(50),
  wardno int
);

create table tbl_trtrafficcoll_b_trn (
  id int auto_increment primary key,
  reporter_id varchar(50),
  ctnm char(1) default 'T',
  wardnum varchar(10),
  holdingno varchar(245),
  road varchar(245),
  sgv varchar(245),
  date_col date,
  wstcoll varchar(2),
  wstcollsm varchar(2),
  yr int,
  mnthyr char(7),
  upd_flag char(1),
  upd_by varchar(50),
  upd_by_type varchar(10),
  user_agent varchar(500),
  finyear int,
  corp_code int
);

create table tbl_trtrafficcoll_b (
  reporter_id varchar(50),
  yr int,
  wstgivenamt int,
  primary key (reporter_id, yr)
);

create table tbl_quarterlyrecvstatus (
  reporterid varchar(50),
  mnthyr char(7),
  crqtr int,
  evrybynd char(2)
);

delimiter //

-- The reporter id stored for a login: the login id itself.
create function craess(login varchar(50)) returns varchar(50) deterministic
  return login//

create function fnFinYearID() returns int not deterministic
  return year(curdate())//

-- The corporation (town) of an entity, centre and ward; 0 where there is none.
create function fnCorpCode(entity varchar(50), centre int, ward int, yr int) returns int reads sql data
  return ifnull((select max(uptown) from m_bandtown where idno = entity and uptown = centre and wardno = ward), 0)//

create function fnCenterCorpCode(corp int) returns int deterministic
  return corp//

-- A row takes its reporter's corporation, so the reporter can edit it afterwards.
create trigger trtrafficcoll_corp before insert on tbl_trtrafficcoll_b_trn for each row
  set new.corp_code = ifnull(new.corp_code, (select uptown from m_bandtown where bandid = new.reporter_id))//

delimiter ;
