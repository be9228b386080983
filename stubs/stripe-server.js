// Stand-in for the Stripe API (billing is not rebuilt here): it answers the calls StripeService and
// StripeWebhookController make, keeping customers, payment methods, payment intents and checkout
// sessions in memory. It answers unpaid: a payment intent is created as "requires_payment_method"
// and only becomes "succeeded" when a test calls POST /test/payment_intents/<id>/succeed.
// Usage: node stripe-server.js <port>
const http = require('http');
const { URL } = require('url');

const port = Number(process.argv[2] || 12111);
const base = `http://127.0.0.1:${port}`;
const store = { customer: {}, payment_method: {}, payment_intent: {}, 'checkout.session': {} };
let counter = 0;
const newId = prefix => `${prefix}_${Date.now().toString(36)}${(++counter).toString(36)}`;

// Stripe sends form bodies with bracketed keys: metadata[planId]=..., line_items[0][quantity]=1
function parseForm(text) {
  const result = {};
  for (const [rawKey, value] of new URLSearchParams(text)) {
    const path = rawKey.replace(/\]/g, '').split('[');
    let node = result;
    path.forEach((key, i) => {
      if (i === path.length - 1) node[key] = value;
      else node = node[key] = node[key] || {};
    });
  }
  return result;
}

const list = (url, data) => ({ object: 'list', url, has_more: false, data });
const created = () => Math.floor(Date.now() / 1000);

function route(method, path, query, body) {
  let m;
  if (method === 'GET' && path === '/v1/customers') {
    const found = Object.values(store.customer).filter(c => !query.get('email') || c.email === query.get('email'));
    return [200, list(path, found.slice(0, Number(query.get('limit') || 10)))];
  }
  if (method === 'POST' && path === '/v1/customers') {
    const customer = { id: newId('cus'), object: 'customer', created: created(), email: body.email || null, name: body.name || null, metadata: body.metadata || {} };
    return [200, store.customer[customer.id] = customer];
  }
  if (method === 'GET' && path === '/v1/payment_methods') {
    const found = Object.values(store.payment_method).filter(p => p.customer === query.get('customer') && (!query.get('type') || p.type === query.get('type')));
    return [200, list(path, found)];
  }
  if (method === 'POST' && path === '/v1/payment_methods') {
    const pm = { id: newId('pm'), object: 'payment_method', created: created(), type: body.type || 'card', customer: null, card: { brand: 'visa', last4: '4242' } };
    return [200, store.payment_method[pm.id] = pm];
  }
  if ((m = path.match(/^\/v1\/payment_methods\/([^/]+)(\/attach)?$/))) {
    const pm = store.payment_method[m[1]];
    if (!pm) return notFound('payment_method', m[1]);
    if (method === 'POST' && m[2]) pm.customer = body.customer;
    return [200, pm];
  }
  if (method === 'POST' && path === '/v1/payment_intents') {
    const pi = {
      id: newId('pi'), object: 'payment_intent', created: created(), amount: Number(body.amount || 0), currency: body.currency || 'usd',
      customer: body.customer || null, payment_method: body.payment_method || null, status: 'requires_payment_method', metadata: body.metadata || {}
    };
    return [200, store.payment_intent[pi.id] = pi];
  }
  if (method === 'GET' && (m = path.match(/^\/v1\/payment_intents\/([^/]+)$/))) {
    return store.payment_intent[m[1]] ? [200, store.payment_intent[m[1]]] : notFound('payment_intent', m[1]);
  }
  if (method === 'POST' && (m = path.match(/^\/test\/payment_intents\/([^/]+)\/succeed$/))) {
    const pi = store.payment_intent[m[1]];
    if (!pi) return notFound('payment_intent', m[1]);
    pi.status = 'succeeded';
    return [200, pi];
  }
  if (method === 'POST' && path === '/v1/checkout/sessions') {
    const id = newId('cs');
    const session = {
      id, object: 'checkout.session', created: created(), customer: body.customer || null, mode: body.mode || 'payment',
      metadata: body.metadata || {}, success_url: body.success_url, cancel_url: body.cancel_url, payment_intent: null,
      status: 'open', payment_status: 'unpaid', url: `${base}/checkout/${id}`
    };
    return [200, store['checkout.session'][id] = session];
  }
  if (method === 'GET' && (m = path.match(/^\/v1\/checkout\/sessions\/([^/]+)$/))) {
    return store['checkout.session'][m[1]] ? [200, store['checkout.session'][m[1]]] : notFound('checkout.session', m[1]);
  }
  return [404, { error: { type: 'invalid_request_error', message: `Unrecognized request URL (${method}: ${path})` } }];
}

function notFound(kind, id) {
  return [404, { error: { type: 'invalid_request_error', code: 'resource_missing', message: `No such ${kind}: '${id}'` } }];
}

http.createServer((req, res) => {
  const chunks = [];
  req.on('data', c => chunks.push(c));
  req.on('end', () => {
    const url = new URL(req.url, base);
    const [status, payload] = route(req.method, url.pathname, url.searchParams, parseForm(Buffer.concat(chunks).toString()));
    res.writeHead(status, { 'Content-Type': 'application/json', 'Request-Id': newId('req') });
    res.end(JSON.stringify(payload));
  });
}).listen(port, '127.0.0.1', () => console.log(`stripe stand-in on ${base}`));
