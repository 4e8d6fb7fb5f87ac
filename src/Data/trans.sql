CREATE TABLE IF NOT EXISTS trans(symbol TEXT, buydate DATETIME, buyshares INTEGER, buyprice REAL, mlorder TEXT, orderstatus TEXT, svrid TEXT, selldate DATETIME, sellshares INTEGER, sellprice REAL, profitloss REAL);
CREATE TABLE IF NOT EXISTS VV(x INTEGER, y INTEGER, z INTEGER);
