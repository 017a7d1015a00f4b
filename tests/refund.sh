#!/bin/bash
cd "$(dirname "$0")/.."
d=src/App_Data p=0 f=0
rm -rf $d; mkdir -p $d/User; echo '<User><Balance>100</Balance></User>' > $d/User/1.xml
setsid ./start.sh &> /dev/null &
trap "kill -- -$!" EXIT
c="curl -s -b $d/jar -c $d/jar localhost:8080/"
t() { eval "$2" && ((++p)) || { ((++f)); echo "FAIL: $1"; }; }
v() { sed -n "s/.*$1\" value=\"\([^\"]*\).*/\1/p" $d/form; }
post() { ${c}refund.aspx --data-urlencode __VIEWSTATE=$(v __VIEWSTATE) --data-urlencode __EVENTVALIDATION=$(v __EVENTVALIDATION) -d "txtMoney=$1&txtAlipay=a@b.cn&btnReturnMoeny=1"; }
${c}refund.aspx -f --retry 60 --retry-delay 1 --retry-all-errors -o $d/form
t signed-out 'grep -q Login.aspx $d/form'
${c}"Login.aspx?id=1&name=Ann" -L > $d/form
t form 'grep -q "退回>>承诺" $d/form && grep -q txtMoney $d/form'
for a in 0 101; do t "refused $a" 'post $a | grep -q txtMoney && [ ! -e $d/UserTransaction ]'; done
t refund 'post 30 | tr -d "\n" | grep -q "等待审核>>.*>30<.*>a@b.cn<" && [ $(ls $d/UserTransaction | wc -l) = 1 ]'
for s in 'ID>[0-9a-f-]{36}<' '>1<' '>30<' '>Debit<' '>Transaction<' '>Pending<' '>支付宝账号：a@b.cn<' '>Ann<'; do t "$s" 'grep -qE "$s" $d/UserTransaction/*.xml'; done
echo "$p passed, $f failed"
[ $f = 0 ]
